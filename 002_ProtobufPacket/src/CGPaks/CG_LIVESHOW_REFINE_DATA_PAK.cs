/// <summary>
/// Wraps CG_LIVESHOW_REFINE_DATA; its message ID is MessageID.CGMessageID.CG_LIVESHOW_REFINE_DATA.
/// </summary>
public class CG_LIVESHOW_REFINE_DATA_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns exactly one message object from construction onwards, and data and
    /// GetPacketArray both read it.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_REFINE_DATA m_packet = new ProtobufPacket.CG_LIVESHOW_REFINE_DATA();

    public ProtobufPacket.CG_LIVESHOW_REFINE_DATA data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_REFINE_DATA;
    }

    /// <summary>
    /// Encodes m_packet through its type's static SerializeToBytes on each call, and keeps no bytes
    /// between calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_REFINE_DATA.SerializeToBytes(m_packet);
    }
}
