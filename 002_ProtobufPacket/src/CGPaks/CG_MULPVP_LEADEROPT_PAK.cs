/// <summary>
/// Wraps CG_MULPVP_LEADEROPT; its message ID is MessageID.CGMessageID.CG_MULPVP_LEADEROPT.
/// </summary>
public class CG_MULPVP_LEADEROPT_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the packet object and not reassigned anywhere in this class.
    /// </summary>
    ProtobufPacket.CG_MULPVP_LEADEROPT m_packet = new ProtobufPacket.CG_MULPVP_LEADEROPT();

    public ProtobufPacket.CG_MULPVP_LEADEROPT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MULPVP_LEADEROPT;
    }

    /// <summary>
    /// Set fields before calling, because each call serializes m_packet afresh from its current
    /// values.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MULPVP_LEADEROPT.SerializeToBytes(m_packet);
    }
}
