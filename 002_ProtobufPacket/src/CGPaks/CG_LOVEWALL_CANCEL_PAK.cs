/// <summary>
/// Wraps CG_LOVEWALL_CANCEL; its message ID is MessageID.CGMessageID.CG_LOVEWALL_CANCEL.
/// </summary>
public class CG_LOVEWALL_CANCEL_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns one message object from construction, and data and GetPacketArray both
    /// refer to it.
    /// </summary>
    ProtobufPacket.CG_LOVEWALL_CANCEL m_packet = new ProtobufPacket.CG_LOVEWALL_CANCEL();

    public ProtobufPacket.CG_LOVEWALL_CANCEL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LOVEWALL_CANCEL;
    }

    /// <summary>
    /// Encodes m_packet anew on each call, so the bytes follow its state at that moment and none
    /// are cached.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LOVEWALL_CANCEL.SerializeToBytes(m_packet);
    }
}
