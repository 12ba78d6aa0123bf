/// <summary>
/// Wraps CG_ASK_COMMUNICATEWITHNPC; its message ID is MessageID.CGMessageID.CG_ASK_COMMUNICATEWITHNPC.
/// </summary>
public class CG_ASK_COMMUNICATEWITHNPC_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated inline at construction; no setter exists, so data always returns this field.
    /// </summary>
    ProtobufPacket.CG_ASK_COMMUNICATEWITHNPC m_packet = new ProtobufPacket.CG_ASK_COMMUNICATEWITHNPC();

    public ProtobufPacket.CG_ASK_COMMUNICATEWITHNPC data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast narrows the enum value to Int16, so this member must fit 16 signed bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_COMMUNICATEWITHNPC;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current contents of m_packet, so fill in the message through data first.
        return ProtobufPacket.CG_ASK_COMMUNICATEWITHNPC.SerializeToBytes(m_packet);
    }
}
