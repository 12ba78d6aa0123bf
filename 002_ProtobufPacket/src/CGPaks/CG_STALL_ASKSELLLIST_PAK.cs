/// <summary>
/// Wraps CG_STALL_ASKSELLLIST; its message ID is MessageID.CGMessageID.CG_STALL_ASKSELLLIST.
/// </summary>
public class CG_STALL_ASKSELLLIST_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper gets its own message instance here, exposed through data.
    /// </summary>
    ProtobufPacket.CG_STALL_ASKSELLLIST m_packet = new ProtobufPacket.CG_STALL_ASKSELLLIST();

    /// <summary>
    /// Read-only accessor; callers change the returned object's fields directly.
    /// </summary>
    public ProtobufPacket.CG_STALL_ASKSELLLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_ASKSELLLIST;
    }

    /// <summary>
    /// Serializes m_packet's fields at the moment of the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_ASKSELLLIST.SerializeToBytes(m_packet);
    }
}
