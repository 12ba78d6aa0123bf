/// <summary>
/// Wraps CG_ASK_XCTJAWARD; its message ID is MessageID.CGMessageID.CG_ASK_XCTJAWARD.
/// </summary>
public class CG_ASK_XCTJAWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Built eagerly, so data always returns this same non-null message.
    /// </summary>
    ProtobufPacket.CG_ASK_XCTJAWARD m_packet = new ProtobufPacket.CG_ASK_XCTJAWARD();

    public ProtobufPacket.CG_ASK_XCTJAWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_XCTJAWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current field values; changes after this call are not in these bytes.
        return ProtobufPacket.CG_ASK_XCTJAWARD.SerializeToBytes(m_packet);
    }
}
