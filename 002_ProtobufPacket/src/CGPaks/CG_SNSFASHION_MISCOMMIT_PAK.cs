/// <summary>
/// Wraps CG_SNSFASHION_MISCOMMIT; its message ID is MessageID.CGMessageID.CG_SNSFASHION_MISCOMMIT.
/// </summary>
public class CG_SNSFASHION_MISCOMMIT_PAK : ProtoPacket
{
    /// <summary>
    /// The initializer creates the message with the wrapper, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_SNSFASHION_MISCOMMIT m_packet = new ProtobufPacket.CG_SNSFASHION_MISCOMMIT();

    public ProtobufPacket.CG_SNSFASHION_MISCOMMIT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// A constant cast to Int16, which the compiler rejects if the enum value does not fit.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SNSFASHION_MISCOMMIT;
    }

    /// <summary>
    /// Bytes reflect m_packet's state when this method runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SNSFASHION_MISCOMMIT.SerializeToBytes(m_packet);
    }
}
