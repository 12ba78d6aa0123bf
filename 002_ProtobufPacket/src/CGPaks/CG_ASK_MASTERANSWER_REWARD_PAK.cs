/// <summary>
/// Wraps CG_ASK_MASTERANSWER_REWARD; its message ID is MessageID.CGMessageID.CG_ASK_MASTERANSWER_REWARD.
/// </summary>
public class CG_ASK_MASTERANSWER_REWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the single message this wrapper sends, created at construction so it is never null
    /// here.
    /// </summary>
    ProtobufPacket.CG_ASK_MASTERANSWER_REWARD m_packet = new ProtobufPacket.CG_ASK_MASTERANSWER_REWARD();

    public ProtobufPacket.CG_ASK_MASTERANSWER_REWARD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The cast narrows the enum to Int16, the type the base signature requires for the ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_MASTERANSWER_REWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes come from m_packet as it is now, so fill its fields through data before calling.
        return ProtobufPacket.CG_ASK_MASTERANSWER_REWARD.SerializeToBytes(m_packet);
    }
}
