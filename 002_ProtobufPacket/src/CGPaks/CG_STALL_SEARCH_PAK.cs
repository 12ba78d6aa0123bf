/// <summary>
/// Wraps CG_STALL_SEARCH; its message ID is MessageID.CGMessageID.CG_STALL_SEARCH.
/// </summary>
public class CG_STALL_SEARCH_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction; data exposes this same object.
    /// </summary>
    ProtobufPacket.CG_STALL_SEARCH m_packet = new ProtobufPacket.CG_STALL_SEARCH();

    public ProtobufPacket.CG_STALL_SEARCH data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// A constant cast, so an enum value too large for Int16 is a compile error.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_SEARCH;
    }

    /// <summary>
    /// Serializes whatever fields are set on m_packet.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_SEARCH.SerializeToBytes(m_packet);
    }
}
