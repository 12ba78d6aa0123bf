/// <summary>
/// Wraps CG_WEDDING_REQ_CEREMONY; its message ID is MessageID.CGMessageID.CG_WEDDING_REQ_CEREMONY.
/// </summary>
public class CG_WEDDING_REQ_CEREMONY_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper, so data always returns a message ready to fill.
    /// </summary>
    ProtobufPacket.CG_WEDDING_REQ_CEREMONY m_packet = new ProtobufPacket.CG_WEDDING_REQ_CEREMONY();

    public ProtobufPacket.CG_WEDDING_REQ_CEREMONY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_REQ_CEREMONY;
    }

    /// <summary>
    /// Produces bytes from the current m_packet, after any fields set through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_REQ_CEREMONY.SerializeToBytes(m_packet);
    }
}
