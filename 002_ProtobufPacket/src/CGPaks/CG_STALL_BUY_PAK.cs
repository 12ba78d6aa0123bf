/// <summary>
/// Wraps CG_STALL_BUY; its message ID is MessageID.CGMessageID.CG_STALL_BUY.
/// </summary>
public class CG_STALL_BUY_PAK : ProtoPacket
{
    /// <summary>
    /// One fresh message per wrapper, created at construction.
    /// </summary>
    ProtobufPacket.CG_STALL_BUY m_packet = new ProtobufPacket.CG_STALL_BUY();

    /// <summary>
    /// The same instance is returned on every call, so writes persist.
    /// </summary>
    public ProtobufPacket.CG_STALL_BUY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_BUY;
    }

    /// <summary>
    /// Bytes reflect what was set on m_packet beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_BUY.SerializeToBytes(m_packet);
    }
}
