/// <summary>
/// Wraps CG_GUILD_DIG_UP_THE_HATCHET; its message ID is MessageID.CGMessageID.CG_GUILD_DIG_UP_THE_HATCHET.
/// </summary>
public class CG_GUILD_DIG_UP_THE_HATCHET_PAK : ProtoPacket
{
    /// <summary>
    /// A single message object per wrapper, created by the field initializer, is the state that
    /// data returns and GetPacketArray encodes.
    /// </summary>
    ProtobufPacket.CG_GUILD_DIG_UP_THE_HATCHET m_packet = new ProtobufPacket.CG_GUILD_DIG_UP_THE_HATCHET();

    public ProtobufPacket.CG_GUILD_DIG_UP_THE_HATCHET data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILD_DIG_UP_THE_HATCHET;
    }

    /// <summary>
    /// The bytes are produced from the current m_packet each time, since the wrapper stores no
    /// serialized copy between calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILD_DIG_UP_THE_HATCHET.SerializeToBytes(m_packet);
    }
}
