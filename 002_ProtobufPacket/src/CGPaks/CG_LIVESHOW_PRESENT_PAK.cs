/// <summary>
/// Wraps CG_LIVESHOW_PRESENT; its message ID is MessageID.CGMessageID.CG_LIVESHOW_PRESENT.
/// </summary>
public class CG_LIVESHOW_PRESENT_PAK : ProtoPacket
{
    /// <summary>
    /// The field initializer creates one message per wrapper instance, which data exposes and
    /// GetPacketArray serializes.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_PRESENT m_packet = new ProtobufPacket.CG_LIVESHOW_PRESENT();

    public ProtobufPacket.CG_LIVESHOW_PRESENT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_PRESENT;
    }

    /// <summary>
    /// Every call builds fresh bytes from m_packet, so the output follows its state at that moment.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_PRESENT.SerializeToBytes(m_packet);
    }
}
