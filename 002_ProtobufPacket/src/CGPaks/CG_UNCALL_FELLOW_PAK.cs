/// <summary>
/// Wraps CG_UNCALL_FELLOW; its message ID is MessageID.CGMessageID.CG_UNCALL_FELLOW.
/// </summary>
public class CG_UNCALL_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// Constructed once per pak and never replaced in this class.
    /// </summary>
    ProtobufPacket.CG_UNCALL_FELLOW m_packet = new ProtobufPacket.CG_UNCALL_FELLOW();

    public ProtobufPacket.CG_UNCALL_FELLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_UNCALL_FELLOW;
    }

    /// <summary>
    /// Serializes m_packet as it is now; fill it through data beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_UNCALL_FELLOW.SerializeToBytes(m_packet);
    }
}
