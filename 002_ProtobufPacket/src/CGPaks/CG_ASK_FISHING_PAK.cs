/// <summary>
/// Wraps CG_ASK_FISHING; its message ID is MessageID.CGMessageID.CG_ASK_FISHING.
/// </summary>
public class CG_ASK_FISHING_PAK : ProtoPacket
{
    /// <summary>
    /// The single message created at construction; the class never reassigns it.
    /// </summary>
    ProtobufPacket.CG_ASK_FISHING m_packet = new ProtobufPacket.CG_ASK_FISHING();

    public ProtobufPacket.CG_ASK_FISHING data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID is the enum member cast to Int16, so its value must fit 16 signed bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_FISHING;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet's contents at the moment of the call, so fill it in through data
        // first.
        return ProtobufPacket.CG_ASK_FISHING.SerializeToBytes(m_packet);
    }
}
