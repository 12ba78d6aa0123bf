/// <summary>
/// Wraps CG_SWORDTEAM_REQ_OTHERINFO; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_REQ_OTHERINFO.
/// </summary>
public class CG_SWORDTEAM_REQ_OTHERINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Created once per pak; the getter-only data property is the sole way to reach it.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_REQ_OTHERINFO m_packet = new ProtobufPacket.CG_SWORDTEAM_REQ_OTHERINFO();

    public ProtobufPacket.CG_SWORDTEAM_REQ_OTHERINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Cast to System.Int16, the return type fixed by the ProtoPacket override.
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_REQ_OTHERINFO;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_REQ_OTHERINFO.SerializeToBytes(m_packet);
    }
}
