/// <summary>
/// Wraps CG_WEDDING_REQ_FLOWERBALL; its message ID is MessageID.CGMessageID.CG_WEDDING_REQ_FLOWERBALL.
/// </summary>
public class CG_WEDDING_REQ_FLOWERBALL_PAK : ProtoPacket
{
    /// <summary>
    /// The one message this wrapper owns, created with it; callers fill it through data, and
    /// GetPacketArray encodes it, so both work on the same object.
    /// </summary>
    ProtobufPacket.CG_WEDDING_REQ_FLOWERBALL m_packet = new ProtobufPacket.CG_WEDDING_REQ_FLOWERBALL();

    public ProtobufPacket.CG_WEDDING_REQ_FLOWERBALL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value is narrowed to Int16 here.
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_REQ_FLOWERBALL;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_REQ_FLOWERBALL.SerializeToBytes(m_packet);
    }
}
