/// <summary>
/// Wraps CG_MULPVP_ANSWER_MEM; its message ID is MessageID.CGMessageID.CG_MULPVP_ANSWER_MEM.
/// </summary>
public class CG_MULPVP_ANSWER_MEM_PAK : ProtoPacket
{
    ProtobufPacket.CG_MULPVP_ANSWER_MEM m_packet = new ProtobufPacket.CG_MULPVP_ANSWER_MEM();

    /// <summary>
    /// No setter is declared, so the packet's message can be read from outside but not replaced.
    /// </summary>
    public ProtobufPacket.CG_MULPVP_ANSWER_MEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The explicit cast to Int16 truncates to the low 16 bits under the default unchecked
        // context.
        return (System.Int16)MessageID.CGMessageID.CG_MULPVP_ANSWER_MEM;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MULPVP_ANSWER_MEM.SerializeToBytes(m_packet);
    }
}
