/// <summary>
/// Wraps CG_LIVESHOW_REQ_LEAVE; its message ID is MessageID.CGMessageID.CG_LIVESHOW_REQ_LEAVE.
/// </summary>
public class CG_LIVESHOW_REQ_LEAVE_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction, this message instance is what data exposes and what GetPacketArray
    /// serializes.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_REQ_LEAVE m_packet = new ProtobufPacket.CG_LIVESHOW_REQ_LEAVE();

    public ProtobufPacket.CG_LIVESHOW_REQ_LEAVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_REQ_LEAVE;
    }

    /// <summary>
    /// The bytes are rebuilt from m_packet on every call through the static SerializeToBytes of its
    /// type.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_REQ_LEAVE.SerializeToBytes(m_packet);
    }
}
