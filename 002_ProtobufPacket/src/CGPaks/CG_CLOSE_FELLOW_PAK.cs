/// <summary>
/// Wraps CG_CLOSE_FELLOW; its message ID is MessageID.CGMessageID.CG_CLOSE_FELLOW.
/// </summary>
public class CG_CLOSE_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created up front and never swapped out.
    /// </summary>
    ProtobufPacket.CG_CLOSE_FELLOW m_packet = new ProtobufPacket.CG_CLOSE_FELLOW();

    public ProtobufPacket.CG_CLOSE_FELLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only while it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_CLOSE_FELLOW;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes m_packet as it is now, so fill data before calling.
        return ProtobufPacket.CG_CLOSE_FELLOW.SerializeToBytes(m_packet);
    }
}
