/// <summary>
/// Wraps CG_STALL_CANCELSELL; its message ID is MessageID.CGMessageID.CG_STALL_CANCELSELL.
/// </summary>
public class CG_STALL_CANCELSELL_PAK : ProtoPacket
{
    /// <summary>
    /// The initializer creates the message, so it exists before any field is set.
    /// </summary>
    ProtobufPacket.CG_STALL_CANCELSELL m_packet = new ProtobufPacket.CG_STALL_CANCELSELL();

    /// <summary>
    /// No setter, so callers fill this instance instead of replacing it.
    /// </summary>
    public ProtobufPacket.CG_STALL_CANCELSELL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_CANCELSELL;
    }

    /// <summary>
    /// Serializes m_packet's current contents.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_CANCELSELL.SerializeToBytes(m_packet);
    }
}
