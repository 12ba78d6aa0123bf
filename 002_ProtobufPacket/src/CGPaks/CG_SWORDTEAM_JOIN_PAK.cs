/// <summary>
/// Wraps CG_SWORDTEAM_JOIN; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_JOIN.
/// </summary>
public class CG_SWORDTEAM_JOIN_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline, so every new pak carries its own empty message to fill.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_JOIN m_packet = new ProtobufPacket.CG_SWORDTEAM_JOIN();

    public ProtobufPacket.CG_SWORDTEAM_JOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_JOIN;
    }

    /// <summary>
    /// Serializes the current state of m_packet; set fields through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_JOIN.SerializeToBytes(m_packet);
    }
}
