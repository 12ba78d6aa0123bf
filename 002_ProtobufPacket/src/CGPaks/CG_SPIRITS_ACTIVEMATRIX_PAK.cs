/// <summary>
/// Wraps CG_SPIRITS_ACTIVEMATRIX; its message ID is MessageID.CGMessageID.CG_SPIRITS_ACTIVEMATRIX.
/// </summary>
public class CG_SPIRITS_ACTIVEMATRIX_PAK : ProtoPacket
{
    /// <summary>
    /// One fresh message belongs to each wrapper and is never reassigned here.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_ACTIVEMATRIX m_packet = new ProtobufPacket.CG_SPIRITS_ACTIVEMATRIX();

    /// <summary>
    /// Returns the stored instance; edits made through it are what gets serialized.
    /// </summary>
    public ProtobufPacket.CG_SPIRITS_ACTIVEMATRIX data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_ACTIVEMATRIX;
    }

    /// <summary>
    /// Serializes the current contents of m_packet.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_ACTIVEMATRIX.SerializeToBytes(m_packet);
    }
}
