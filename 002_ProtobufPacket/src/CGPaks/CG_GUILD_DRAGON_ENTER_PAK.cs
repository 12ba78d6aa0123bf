/// <summary>
/// Wraps CG_GUILD_DRAGON_ENTER; its message ID is MessageID.CGMessageID.CG_GUILD_DRAGON_ENTER.
/// </summary>
public class CG_GUILD_DRAGON_ENTER_PAK : ProtoPacket
{
    /// <summary>
    /// The field initializer builds one message per wrapper instance, and data and GetPacketArray
    /// both use that same field.
    /// </summary>
    ProtobufPacket.CG_GUILD_DRAGON_ENTER m_packet = new ProtobufPacket.CG_GUILD_DRAGON_ENTER();

    public ProtobufPacket.CG_GUILD_DRAGON_ENTER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILD_DRAGON_ENTER;
    }

    /// <summary>
    /// Encodes m_packet as it is when called, so the output follows its current state rather than
    /// any cached result.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILD_DRAGON_ENTER.SerializeToBytes(m_packet);
    }
}
