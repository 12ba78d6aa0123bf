/// <summary>
/// Wraps CG_INVITE_PVP; its message ID is MessageID.CGMessageID.CG_INVITE_PVP.
/// </summary>
public class CG_INVITE_PVP_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns one message object, created at construction, which is shared by data and
    /// GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_INVITE_PVP m_packet = new ProtobufPacket.CG_INVITE_PVP();

    public ProtobufPacket.CG_INVITE_PVP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_INVITE_PVP;
    }

    /// <summary>
    /// The output is computed from the current m_packet on each call, with nothing cached in
    /// between.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_INVITE_PVP.SerializeToBytes(m_packet);
    }
}
