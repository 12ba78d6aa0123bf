/// <summary>
/// Wraps CG_SNSCODE_REQ; its message ID is MessageID.CGMessageID.CG_SNSCODE_REQ.
/// </summary>
public class CG_SNSCODE_REQ_PAK : ProtoPacket
{
    /// <summary>
    /// The message object is created together with the wrapper and kept for its lifetime.
    /// </summary>
    ProtobufPacket.CG_SNSCODE_REQ m_packet = new ProtobufPacket.CG_SNSCODE_REQ();

    /// <summary>
    /// No setter, so callers edit fields on this instance in place.
    /// </summary>
    public ProtobufPacket.CG_SNSCODE_REQ data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SNSCODE_REQ;
    }

    /// <summary>
    /// Bytes follow whatever was set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SNSCODE_REQ.SerializeToBytes(m_packet);
    }
}
