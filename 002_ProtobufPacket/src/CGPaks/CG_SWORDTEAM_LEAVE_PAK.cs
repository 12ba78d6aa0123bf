/// <summary>
/// Wraps CG_SWORDTEAM_LEAVE; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_LEAVE.
/// </summary>
public class CG_SWORDTEAM_LEAVE_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated per pak and exposed only by the getter below, which has no setter.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_LEAVE m_packet = new ProtobufPacket.CG_SWORDTEAM_LEAVE();

    public ProtobufPacket.CG_SWORDTEAM_LEAVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_LEAVE;
    }

    /// <summary>
    /// Produces bytes from m_packet at call time, so prior edits through data are included.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_LEAVE.SerializeToBytes(m_packet);
    }
}
