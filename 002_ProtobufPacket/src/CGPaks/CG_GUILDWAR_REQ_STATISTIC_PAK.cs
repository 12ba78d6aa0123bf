/// <summary>
/// Wraps CG_GUILDWAR_REQ_STATISTIC; its message ID is MessageID.CGMessageID.CG_GUILDWAR_REQ_STATISTIC.
/// </summary>
public class CG_GUILDWAR_REQ_STATISTIC_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is allocated together with the wrapper and is the only state that data
    /// and GetPacketArray share.
    /// </summary>
    ProtobufPacket.CG_GUILDWAR_REQ_STATISTIC m_packet = new ProtobufPacket.CG_GUILDWAR_REQ_STATISTIC();

    public ProtobufPacket.CG_GUILDWAR_REQ_STATISTIC data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns the fixed ID of this class, with the enum member narrowed by the explicit cast to
    /// the Int16 that ProtoPacket uses.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDWAR_REQ_STATISTIC;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDWAR_REQ_STATISTIC.SerializeToBytes(m_packet);
    }
}
