/// <summary>
/// Wraps CG_LIVESHOW_REQ_DESTROY; its message ID is MessageID.CGMessageID.CG_LIVESHOW_REQ_DESTROY.
/// </summary>
public class CG_LIVESHOW_REQ_DESTROY_PAK : ProtoPacket
{
    /// <summary>
    /// Every wrapper creates its own message here, and data returns it while GetPacketArray turns
    /// it into bytes.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_REQ_DESTROY m_packet = new ProtobufPacket.CG_LIVESHOW_REQ_DESTROY();

    public ProtobufPacket.CG_LIVESHOW_REQ_DESTROY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_REQ_DESTROY;
    }

    /// <summary>
    /// Serializes m_packet as it is at call time, since no cached byte array exists on the wrapper.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_REQ_DESTROY.SerializeToBytes(m_packet);
    }
}
