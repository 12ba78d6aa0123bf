/// <summary>
/// Wraps CG_SPIRITS_CONVFRAGTOSTUFF; its message ID is MessageID.CGMessageID.CG_SPIRITS_CONVFRAGTOSTUFF.
/// </summary>
public class CG_SPIRITS_CONVFRAGTOSTUFF_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper starts with its own empty message, created by this initializer.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_CONVFRAGTOSTUFF m_packet = new ProtobufPacket.CG_SPIRITS_CONVFRAGTOSTUFF();

    public ProtobufPacket.CG_SPIRITS_CONVFRAGTOSTUFF data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The constant cast is checked at compile time, so the enum value must lie within Int16's
    /// range.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_CONVFRAGTOSTUFF;
    }

    /// <summary>
    /// Serializes m_packet with whatever data has set on it.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_CONVFRAGTOSTUFF.SerializeToBytes(m_packet);
    }
}
