/// <summary>
/// Wraps CG_WAITPAY_REFUSE; its message ID is MessageID.CGMessageID.CG_WAITPAY_REFUSE.
/// </summary>
public class CG_WAITPAY_REFUSE_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper; data exposes it, and there is no setter.
    /// </summary>
    ProtobufPacket.CG_WAITPAY_REFUSE m_packet = new ProtobufPacket.CG_WAITPAY_REFUSE();

    public ProtobufPacket.CG_WAITPAY_REFUSE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WAITPAY_REFUSE;
    }

    /// <summary>
    /// Produces bytes from the current m_packet, including edits made through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WAITPAY_REFUSE.SerializeToBytes(m_packet);
    }
}
