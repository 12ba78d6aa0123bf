/// <summary>
/// Wraps CG_FAMILY_CREATE; its message ID is MessageID.CGMessageID.CG_FAMILY_CREATE.
/// </summary>
public class CG_FAMILY_CREATE_PAK : ProtoPacket
{
    /// <summary>
    /// Built once and kept for the wrapper's lifetime, since data is read-only.
    /// </summary>
    ProtobufPacket.CG_FAMILY_CREATE m_packet = new ProtobufPacket.CG_FAMILY_CREATE();

    public ProtobufPacket.CG_FAMILY_CREATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only while it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_CREATE;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current field values, so set them through data first.
        return ProtobufPacket.CG_FAMILY_CREATE.SerializeToBytes(m_packet);
    }
}
