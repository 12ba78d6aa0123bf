/// <summary>
/// Wraps CG_GUILD_ASK_DRAGON_LIST; its message ID is MessageID.CGMessageID.CG_GUILD_ASK_DRAGON_LIST.
/// </summary>
public class CG_GUILD_ASK_DRAGON_LIST_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper gets its own message object at construction, and this field backs both the data
    /// getter and the serializer.
    /// </summary>
    ProtobufPacket.CG_GUILD_ASK_DRAGON_LIST m_packet = new ProtobufPacket.CG_GUILD_ASK_DRAGON_LIST();

    public ProtobufPacket.CG_GUILD_ASK_DRAGON_LIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILD_ASK_DRAGON_LIST;
    }

    /// <summary>
    /// Serializes m_packet on every call through the static SerializeToBytes of its type, and no
    /// earlier bytes are reused.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILD_ASK_DRAGON_LIST.SerializeToBytes(m_packet);
    }
}
