/// <summary>
/// Wraps CG_STALL_SELL; its message ID is MessageID.CGMessageID.CG_STALL_SELL.
/// </summary>
public class CG_STALL_SELL_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction.
    /// </summary>
    ProtobufPacket.CG_STALL_SELL m_packet = new ProtobufPacket.CG_STALL_SELL();

    /// <summary>
    /// Same instance every call; set its fields before serializing.
    /// </summary>
    public ProtobufPacket.CG_STALL_SELL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_SELL;
    }

    /// <summary>
    /// Serializes m_packet as currently filled.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_SELL.SerializeToBytes(m_packet);
    }
}
