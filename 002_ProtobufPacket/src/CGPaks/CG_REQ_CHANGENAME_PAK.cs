/// <summary>
/// Wraps CG_REQ_CHANGENAME; its message ID is MessageID.CGMessageID.CG_REQ_CHANGENAME.
/// </summary>
public class CG_REQ_CHANGENAME_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQ_CHANGENAME m_packet = new ProtobufPacket.CG_REQ_CHANGENAME();

    /// <summary>
    /// Read-only property, so the packet keeps the message it was constructed with.
    /// </summary>
    public ProtobufPacket.CG_REQ_CHANGENAME data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast to Int16 keeps only the low 16 bits of the enum value under the default
        // unchecked context.
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHANGENAME;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHANGENAME.SerializeToBytes(m_packet);
    }
}
