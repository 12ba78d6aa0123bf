/// <summary>
/// Wraps CG_ADDRECENTCONTACTLIST; its message ID is MessageID.CGMessageID.CG_ADDRECENTCONTACTLIST.
/// </summary>
public class CG_ADDRECENTCONTACTLIST_PAK : ProtoPacket
{
    /// <summary>
    /// Built when the wrapper is built and exposed read-only through data, so the same field backs
    /// every later GetPacketArray call.
    /// </summary>
    ProtobufPacket.CG_ADDRECENTCONTACTLIST m_packet = new ProtobufPacket.CG_ADDRECENTCONTACTLIST();

    public ProtobufPacket.CG_ADDRECENTCONTACTLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ADDRECENTCONTACTLIST;
    }

    public override byte[] GetPacketArray()
    {
        // Produces the payload from m_packet as it currently stands; the message ID is supplied
        // separately by GetMessageID.
        return ProtobufPacket.CG_ADDRECENTCONTACTLIST.SerializeToBytes(m_packet);
    }
}
