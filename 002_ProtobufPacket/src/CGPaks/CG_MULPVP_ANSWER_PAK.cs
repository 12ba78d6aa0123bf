/// <summary>
/// Wraps CG_MULPVP_ANSWER; its message ID is MessageID.CGMessageID.CG_MULPVP_ANSWER.
/// </summary>
public class CG_MULPVP_ANSWER_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that data exposes and GetPacketArray turns into bytes.
    /// </summary>
    ProtobufPacket.CG_MULPVP_ANSWER m_packet = new ProtobufPacket.CG_MULPVP_ANSWER();

    public ProtobufPacket.CG_MULPVP_ANSWER data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The value depends only on the packet type, not on anything stored in m_packet.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MULPVP_ANSWER;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MULPVP_ANSWER.SerializeToBytes(m_packet);
    }
}
