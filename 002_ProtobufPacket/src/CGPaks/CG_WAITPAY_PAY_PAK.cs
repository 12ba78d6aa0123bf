/// <summary>
/// Wraps CG_WAITPAY_PAY; its message ID is MessageID.CGMessageID.CG_WAITPAY_PAY.
/// </summary>
public class CG_WAITPAY_PAY_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline, so each pak starts with an empty message to fill.
    /// </summary>
    ProtobufPacket.CG_WAITPAY_PAY m_packet = new ProtobufPacket.CG_WAITPAY_PAY();

    public ProtobufPacket.CG_WAITPAY_PAY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WAITPAY_PAY;
    }

    /// <summary>
    /// Serializes m_packet at call time; set fields through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WAITPAY_PAY.SerializeToBytes(m_packet);
    }
}
