/// <summary>
/// Wraps CG_LIVESHOW_REQ_ENTER; its message ID is MessageID.CGMessageID.CG_LIVESHOW_REQ_ENTER.
/// </summary>
public class CG_LIVESHOW_REQ_ENTER_PAK : ProtoPacket
{
    /// <summary>
    /// One message object per wrapper is created by the field initializer, and both data and
    /// GetPacketArray refer to this field.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_REQ_ENTER m_packet = new ProtobufPacket.CG_LIVESHOW_REQ_ENTER();

    public ProtobufPacket.CG_LIVESHOW_REQ_ENTER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_REQ_ENTER;
    }

    /// <summary>
    /// Each call encodes the current m_packet afresh, and the result is not kept by the wrapper.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_REQ_ENTER.SerializeToBytes(m_packet);
    }
}
