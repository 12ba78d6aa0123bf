/// <summary>
/// Wraps CG_GUILD_INFALL_FIGHT; its message ID is MessageID.CGMessageID.CG_GUILD_INFALL_FIGHT.
/// </summary>
public class CG_GUILD_INFALL_FIGHT_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns this message instance from the moment it is constructed, and data exposes
    /// it while GetPacketArray serializes it.
    /// </summary>
    ProtobufPacket.CG_GUILD_INFALL_FIGHT m_packet = new ProtobufPacket.CG_GUILD_INFALL_FIGHT();

    public ProtobufPacket.CG_GUILD_INFALL_FIGHT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILD_INFALL_FIGHT;
    }

    /// <summary>
    /// A fresh byte array is built from m_packet on each call by the static SerializeToBytes of its
    /// type.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILD_INFALL_FIGHT.SerializeToBytes(m_packet);
    }
}
