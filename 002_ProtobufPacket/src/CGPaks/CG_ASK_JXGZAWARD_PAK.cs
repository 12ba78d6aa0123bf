/// <summary>
/// Wraps CG_ASK_JXGZAWARD; its message ID is MessageID.CGMessageID.CG_ASK_JXGZAWARD.
/// </summary>
public class CG_ASK_JXGZAWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and never reassigned, so data always hands back this same message.
    /// </summary>
    ProtobufPacket.CG_ASK_JXGZAWARD m_packet = new ProtobufPacket.CG_ASK_JXGZAWARD();

    public ProtobufPacket.CG_ASK_JXGZAWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_JXGZAWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as they stand at call time, so set them through data first.
        return ProtobufPacket.CG_ASK_JXGZAWARD.SerializeToBytes(m_packet);
    }
}
