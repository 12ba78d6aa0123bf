/// <summary>
/// Wraps CG_ASK_RANK; its message ID is MessageID.CGMessageID.CG_ASK_RANK.
/// </summary>
public class CG_ASK_RANK_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never swapped, so data always yields this one message.
    /// </summary>
    ProtobufPacket.CG_ASK_RANK m_packet = new ProtobufPacket.CG_ASK_RANK();

    public ProtobufPacket.CG_ASK_RANK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_RANK;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the message as it is now, so set its fields through data first.
        return ProtobufPacket.CG_ASK_RANK.SerializeToBytes(m_packet);
    }
}
