/// <summary>
/// Wraps CG_SWORDTEAM_JOB_CHANGE; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_JOB_CHANGE.
/// </summary>
public class CG_SWORDTEAM_JOB_CHANGE_PAK : ProtoPacket
{
    /// <summary>
    /// Constructed with the pak and never reassigned, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_JOB_CHANGE m_packet = new ProtobufPacket.CG_SWORDTEAM_JOB_CHANGE();

    public ProtobufPacket.CG_SWORDTEAM_JOB_CHANGE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_JOB_CHANGE;
    }

    /// <summary>
    /// The bytes reflect the fields set on data before this call, not after it.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_JOB_CHANGE.SerializeToBytes(m_packet);
    }
}
