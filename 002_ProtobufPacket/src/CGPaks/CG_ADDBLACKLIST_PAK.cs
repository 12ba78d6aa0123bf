/// <summary>
/// Wraps CG_ADDBLACKLIST; its message ID is MessageID.CGMessageID.CG_ADDBLACKLIST.
/// </summary>
public class CG_ADDBLACKLIST_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated at construction, so a new wrapper always holds an empty message until the caller
    /// fills it through data.
    /// </summary>
    ProtobufPacket.CG_ADDBLACKLIST m_packet = new ProtobufPacket.CG_ADDBLACKLIST();

    public ProtobufPacket.CG_ADDBLACKLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast narrows the enum to Int16, so this message's ID must fit the signed 16-bit
        // range.
        return (System.Int16)MessageID.CGMessageID.CG_ADDBLACKLIST;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ADDBLACKLIST.SerializeToBytes(m_packet);
    }
}
