/// <summary>
/// Wraps CG_ASK_GETREWARDFORSIGNIN; its message ID is MessageID.CGMessageID.CG_ASK_GETREWARDFORSIGNIN.
/// </summary>
public class CG_ASK_GETREWARDFORSIGNIN_PAK : ProtoPacket
{
    /// <summary>
    /// The wrapper's only message, created at construction and never replaced, so data is never
    /// null.
    /// </summary>
    ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN m_packet = new ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN();

    public ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Narrowing cast from the enum to System.Int16; this member's numeric value must lie
        // within that range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_GETREWARDFORSIGNIN;
    }

    public override byte[] GetPacketArray()
    {
        // Returns the generated serializer's bytes for m_packet's current contents, without the
        // ID, which GetMessageID supplies.
        return ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN.SerializeToBytes(m_packet);
    }
}
