/// <summary>
/// Wraps CG_HEPTADUEL_REQ_LIST; its message ID is MessageID.CGMessageID.CG_HEPTADUEL_REQ_LIST.
/// </summary>
public class CG_HEPTADUEL_REQ_LIST_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper builds one message instance in the field initializer, and the data getter and
    /// serializer both refer to it.
    /// </summary>
    ProtobufPacket.CG_HEPTADUEL_REQ_LIST m_packet = new ProtobufPacket.CG_HEPTADUEL_REQ_LIST();

    public ProtobufPacket.CG_HEPTADUEL_REQ_LIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HEPTADUEL_REQ_LIST;
    }

    /// <summary>
    /// No result is cached, so every call encodes m_packet afresh and reflects its state at that
    /// moment.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HEPTADUEL_REQ_LIST.SerializeToBytes(m_packet);
    }
}
