/// <summary>
/// Wraps CG_DELBLACKLIST; its message ID is MessageID.CGMessageID.CG_DELBLACKLIST.
/// </summary>
public class CG_DELBLACKLIST_PAK : ProtoPacket
{
    /// <summary>
    /// One message created up front and kept for the wrapper's lifetime.
    /// </summary>
    ProtobufPacket.CG_DELBLACKLIST m_packet = new ProtobufPacket.CG_DELBLACKLIST();

    public ProtobufPacket.CG_DELBLACKLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast is exact only while the ID fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_DELBLACKLIST;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current field values, so set them through data first.
        return ProtobufPacket.CG_DELBLACKLIST.SerializeToBytes(m_packet);
    }
}
