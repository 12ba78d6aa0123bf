/// <summary>
/// Wraps CG_SWORDTEAM_INVITE; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_INVITE.
/// </summary>
public class CG_SWORDTEAM_INVITE_PAK : ProtoPacket
{
    /// <summary>
    /// Fresh message per wrapper instance; fill it through data before serializing.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_INVITE m_packet = new ProtobufPacket.CG_SWORDTEAM_INVITE();

    public ProtobufPacket.CG_SWORDTEAM_INVITE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_INVITE;
    }

    /// <summary>
    /// Each call serializes m_packet anew, so later edits through data show up next time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_INVITE.SerializeToBytes(m_packet);
    }
}
