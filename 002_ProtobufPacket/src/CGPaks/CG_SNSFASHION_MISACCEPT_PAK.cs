/// <summary>
/// Wraps CG_SNSFASHION_MISACCEPT; its message ID is MessageID.CGMessageID.CG_SNSFASHION_MISACCEPT.
/// </summary>
public class CG_SNSFASHION_MISACCEPT_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper holds a single message object, built by this initializer.
    /// </summary>
    ProtobufPacket.CG_SNSFASHION_MISACCEPT m_packet = new ProtobufPacket.CG_SNSFASHION_MISACCEPT();

    /// <summary>
    /// Read-only, so the instance cannot be replaced; callers change its fields directly.
    /// </summary>
    public ProtobufPacket.CG_SNSFASHION_MISACCEPT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SNSFASHION_MISACCEPT;
    }

    /// <summary>
    /// Serializes whatever fields were set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SNSFASHION_MISACCEPT.SerializeToBytes(m_packet);
    }
}
