/// <summary>
/// Wraps CG_MULPVP_INVITE; its message ID is MessageID.CGMessageID.CG_MULPVP_INVITE.
/// </summary>
public class CG_MULPVP_INVITE_PAK : ProtoPacket
{
    ProtobufPacket.CG_MULPVP_INVITE m_packet = new ProtobufPacket.CG_MULPVP_INVITE();

    /// <summary>
    /// Has no setter, so outside code cannot assign a different message to this packet.
    /// </summary>
    public ProtobufPacket.CG_MULPVP_INVITE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MULPVP_INVITE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it stands at call time; no result is kept between calls.
        return ProtobufPacket.CG_MULPVP_INVITE.SerializeToBytes(m_packet);
    }
}
