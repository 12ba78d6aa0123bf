/// <summary>
/// Wraps CG_MERCENARY_LIST_REQ; its message ID is MessageID.CGMessageID.CG_MERCENARY_LIST_REQ.
/// </summary>
public class CG_MERCENARY_LIST_REQ_PAK : ProtoPacket
{
    ProtobufPacket.CG_MERCENARY_LIST_REQ m_packet = new ProtobufPacket.CG_MERCENARY_LIST_REQ();

    public ProtobufPacket.CG_MERCENARY_LIST_REQ data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The result depends only on the packet type, never on what m_packet currently holds.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MERCENARY_LIST_REQ;
    }

    public override byte[] GetPacketArray()
    {
        // Uses the static serializer of the same generated message type that m_packet was created
        // from.
        return ProtobufPacket.CG_MERCENARY_LIST_REQ.SerializeToBytes(m_packet);
    }
}
