/// <summary>
/// Wraps CG_FASHION_SHOW; its message ID is MessageID.CGMessageID.CG_FASHION_SHOW.
/// </summary>
public class CG_FASHION_SHOW_PAK : ProtoPacket
{
    /// <summary>
    /// Built once per wrapper and kept unchanged, since data is read-only.
    /// </summary>
    ProtobufPacket.CG_FASHION_SHOW m_packet = new ProtobufPacket.CG_FASHION_SHOW();

    public ProtobufPacket.CG_FASHION_SHOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only while it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_FASHION_SHOW;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is now, so fill data before calling.
        return ProtobufPacket.CG_FASHION_SHOW.SerializeToBytes(m_packet);
    }
}
