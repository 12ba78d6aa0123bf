/// <summary>
/// Wraps CG_DEVICECLASSFY; its message ID is MessageID.CGMessageID.CG_DEVICECLASSFY.
/// </summary>
public class CG_DEVICECLASSFY_PAK : ProtoPacket
{
    /// <summary>
    /// Made with the wrapper and kept unchanged, since data has no setter.
    /// </summary>
    ProtobufPacket.CG_DEVICECLASSFY m_packet = new ProtobufPacket.CG_DEVICECLASSFY();

    public ProtobufPacket.CG_DEVICECLASSFY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast is exact only while the ID fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_DEVICECLASSFY;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state, so set fields through data first.
        return ProtobufPacket.CG_DEVICECLASSFY.SerializeToBytes(m_packet);
    }
}
