/// <summary>
/// Wraps CG_YUANBAOSHOP_BUY; its message ID is MessageID.CGMessageID.CG_YUANBAOSHOP_BUY.
/// </summary>
public class CG_YUANBAOSHOP_BUY_PAK : ProtoPacket
{
    ProtobufPacket.CG_YUANBAOSHOP_BUY m_packet = new ProtobufPacket.CG_YUANBAOSHOP_BUY();

    public ProtobufPacket.CG_YUANBAOSHOP_BUY data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Fixed per class; the ID comes from the CGMessageID enum, not from the message's contents.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_YUANBAOSHOP_BUY;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current state of m_packet on each call; nothing is cached between calls.
        return ProtobufPacket.CG_YUANBAOSHOP_BUY.SerializeToBytes(m_packet);
    }
}
