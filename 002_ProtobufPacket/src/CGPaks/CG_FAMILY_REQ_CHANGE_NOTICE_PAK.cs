/// <summary>
/// Wraps CG_FAMILY_REQ_CHANGE_NOTICE; its message ID is MessageID.CGMessageID.CG_FAMILY_REQ_CHANGE_NOTICE.
/// </summary>
public class CG_FAMILY_REQ_CHANGE_NOTICE_PAK : ProtoPacket
{
    /// <summary>
    /// Built together with the wrapper and never replaced, so data always yields this same non-null
    /// message.
    /// </summary>
    ProtobufPacket.CG_FAMILY_REQ_CHANGE_NOTICE m_packet = new ProtobufPacket.CG_FAMILY_REQ_CHANGE_NOTICE();

    public ProtobufPacket.CG_FAMILY_REQ_CHANGE_NOTICE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID has to fit in Int16, or this cast will not preserve it.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_REQ_CHANGE_NOTICE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as they stand at call time; fill data before calling.
        return ProtobufPacket.CG_FAMILY_REQ_CHANGE_NOTICE.SerializeToBytes(m_packet);
    }
}
