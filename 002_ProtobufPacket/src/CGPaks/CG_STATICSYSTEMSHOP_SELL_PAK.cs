/// <summary>
/// Wraps CG_STATICSYSTEMSHOP_SELL; its message ID is MessageID.CGMessageID.CG_STATICSYSTEMSHOP_SELL.
/// </summary>
public class CG_STATICSYSTEMSHOP_SELL_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper starts with its own empty message, created here and exposed by data.
    /// </summary>
    ProtobufPacket.CG_STATICSYSTEMSHOP_SELL m_packet = new ProtobufPacket.CG_STATICSYSTEMSHOP_SELL();

    public ProtobufPacket.CG_STATICSYSTEMSHOP_SELL data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The cast is constant and compile-time checked, so the enum value must fit in Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STATICSYSTEMSHOP_SELL;
    }

    /// <summary>
    /// Serializes m_packet's fields at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STATICSYSTEMSHOP_SELL.SerializeToBytes(m_packet);
    }
}
