/// <summary>
/// Wraps CG_LIVESHOW_REQ_CREATE; its message ID is MessageID.CGMessageID.CG_LIVESHOW_REQ_CREATE.
/// </summary>
public class CG_LIVESHOW_REQ_CREATE_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is allocated with the wrapper and is the shared state that the data
    /// getter and serializer use.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_REQ_CREATE m_packet = new ProtobufPacket.CG_LIVESHOW_REQ_CREATE();

    public ProtobufPacket.CG_LIVESHOW_REQ_CREATE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Fixed for this class, the enum member is narrowed by the explicit cast to the Int16 that the
    /// base class returns.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_REQ_CREATE;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_REQ_CREATE.SerializeToBytes(m_packet);
    }
}
