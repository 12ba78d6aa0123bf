/// <summary>
/// Wraps CG_ASK_BLACKMARKETITEMINFO; its message ID is MessageID.CGMessageID.CG_ASK_BLACKMARKETITEMINFO.
/// </summary>
public class CG_ASK_BLACKMARKETITEMINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated inline with the wrapper; the getter-only data property exposes it for filling in.
    /// </summary>
    ProtobufPacket.CG_ASK_BLACKMARKETITEMINFO m_packet = new ProtobufPacket.CG_ASK_BLACKMARKETITEMINFO();

    public ProtobufPacket.CG_ASK_BLACKMARKETITEMINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast to Int16 requires this enum member's value to fit 16 signed bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_BLACKMARKETITEMINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever m_packet holds at call time; the ID stays separate, in GetMessageID.
        return ProtobufPacket.CG_ASK_BLACKMARKETITEMINFO.SerializeToBytes(m_packet);
    }
}
