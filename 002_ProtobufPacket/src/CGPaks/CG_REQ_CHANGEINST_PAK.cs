/// <summary>
/// Wraps CG_REQ_CHANGEINST; its message ID is MessageID.CGMessageID.CG_REQ_CHANGEINST.
/// </summary>
public class CG_REQ_CHANGEINST_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that data exposes and GetPacketArray serializes, created along with the
    /// packet.
    /// </summary>
    ProtobufPacket.CG_REQ_CHANGEINST m_packet = new ProtobufPacket.CG_REQ_CHANGEINST();

    public ProtobufPacket.CG_REQ_CHANGEINST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHANGEINST;
    }

    /// <summary>
    /// Every call serializes m_packet again, so the bytes follow its current field values.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHANGEINST.SerializeToBytes(m_packet);
    }
}
