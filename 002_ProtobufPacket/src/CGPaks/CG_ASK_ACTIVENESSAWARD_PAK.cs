/// <summary>
/// Wraps CG_ASK_ACTIVENESSAWARD; its message ID is MessageID.CGMessageID.CG_ASK_ACTIVENESSAWARD.
/// </summary>
public class CG_ASK_ACTIVENESSAWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Built inline, so data never returns null; the same field is read later when serializing.
    /// </summary>
    ProtobufPacket.CG_ASK_ACTIVENESSAWARD m_packet = new ProtobufPacket.CG_ASK_ACTIVENESSAWARD();

    public ProtobufPacket.CG_ASK_ACTIVENESSAWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Narrowing cast to Int16; this enum member's value has to fit in 16 signed bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_ACTIVENESSAWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as of this call, without the ID, which GetMessageID supplies.
        return ProtobufPacket.CG_ASK_ACTIVENESSAWARD.SerializeToBytes(m_packet);
    }
}
