/// <summary>
/// Wraps CG_SET_SOCIALUI_IS_NEEDTO_UPDATE; its message ID is MessageID.CGMessageID.CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.
/// </summary>
public class CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK : ProtoPacket
{
    /// <summary>
    /// Built by the field initializer, so one message object belongs to each wrapper.
    /// </summary>
    ProtobufPacket.CG_SET_SOCIALUI_IS_NEEDTO_UPDATE m_packet = new ProtobufPacket.CG_SET_SOCIALUI_IS_NEEDTO_UPDATE();

    /// <summary>
    /// Returns that same object every time, so changes made through it are kept for serialization.
    /// </summary>
    public ProtobufPacket.CG_SET_SOCIALUI_IS_NEEDTO_UPDATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SET_SOCIALUI_IS_NEEDTO_UPDATE;
    }

    /// <summary>
    /// Output depends on the fields of m_packet when this method runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SET_SOCIALUI_IS_NEEDTO_UPDATE.SerializeToBytes(m_packet);
    }
}
