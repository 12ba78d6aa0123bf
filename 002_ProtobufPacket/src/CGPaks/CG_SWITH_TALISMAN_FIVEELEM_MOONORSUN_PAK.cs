/// <summary>
/// Wraps CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN; its message ID is MessageID.CGMessageID.CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN.
/// </summary>
public class CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN_PAK : ProtoPacket
{
    /// <summary>
    /// The message starts as a fresh instance, and only this wrapper's members reach it, so it is
    /// never replaced.
    /// </summary>
    ProtobufPacket.CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN m_packet = new ProtobufPacket.CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN();

    public ProtobufPacket.CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Cast to System.Int16 because that is the type the ProtoPacket override returns.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN.SerializeToBytes(m_packet);
    }
}
