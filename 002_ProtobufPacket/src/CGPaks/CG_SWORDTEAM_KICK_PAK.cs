/// <summary>
/// Wraps CG_SWORDTEAM_KICK; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_KICK.
/// </summary>
public class CG_SWORDTEAM_KICK_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper; callers change its fields through data, never the field itself.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_KICK m_packet = new ProtobufPacket.CG_SWORDTEAM_KICK();

    public ProtobufPacket.CG_SWORDTEAM_KICK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_KICK;
    }

    /// <summary>
    /// Call only after filling data, since serialization reads m_packet as it is now.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_KICK.SerializeToBytes(m_packet);
    }
}
