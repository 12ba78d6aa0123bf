/// <summary>
/// Wraps CG_PK_DIE_HELP_FOR_GUILD; its message ID is MessageID.CGMessageID.CG_PK_DIE_HELP_FOR_GUILD.
/// </summary>
public class CG_PK_DIE_HELP_FOR_GUILD_PAK : ProtoPacket
{
    ProtobufPacket.CG_PK_DIE_HELP_FOR_GUILD m_packet = new ProtobufPacket.CG_PK_DIE_HELP_FOR_GUILD();

    /// <summary>
    /// No setter exists, so the message the packet was constructed with cannot be swapped from
    /// outside.
    /// </summary>
    public ProtobufPacket.CG_PK_DIE_HELP_FOR_GUILD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast to Int16 keeps just the low 16 bits of the enum value under C#'s default
        // unchecked context.
        return (System.Int16)MessageID.CGMessageID.CG_PK_DIE_HELP_FOR_GUILD;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PK_DIE_HELP_FOR_GUILD.SerializeToBytes(m_packet);
    }
}
