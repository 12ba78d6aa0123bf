/// <summary>
/// Wraps CG_RANDOM_OPPONENT; its message ID is MessageID.CGMessageID.CG_RANDOM_OPPONENT.
/// </summary>
public class CG_RANDOM_OPPONENT_PAK : ProtoPacket
{
    ProtobufPacket.CG_RANDOM_OPPONENT m_packet = new ProtobufPacket.CG_RANDOM_OPPONENT();

    /// <summary>
    /// No setter is declared, so the packet's message can be read but never reassigned from
    /// outside.
    /// </summary>
    public ProtobufPacket.CG_RANDOM_OPPONENT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast to Int16 keeps just the low 16 bits of the enum value in unchecked context.
        return (System.Int16)MessageID.CGMessageID.CG_RANDOM_OPPONENT;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_RANDOM_OPPONENT.SerializeToBytes(m_packet);
    }
}
