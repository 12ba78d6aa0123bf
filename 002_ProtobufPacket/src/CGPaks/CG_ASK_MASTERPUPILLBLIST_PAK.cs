/// <summary>
/// Wraps CG_ASK_MASTERPUPILLBLIST; its message ID is MessageID.CGMessageID.CG_ASK_MASTERPUPILLBLIST.
/// </summary>
public class CG_ASK_MASTERPUPILLBLIST_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never reassigned, so changes through data land on this object.
    /// </summary>
    ProtobufPacket.CG_ASK_MASTERPUPILLBLIST m_packet = new ProtobufPacket.CG_ASK_MASTERPUPILLBLIST();

    public ProtobufPacket.CG_ASK_MASTERPUPILLBLIST data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns the enum member cast to Int16, fixed for this wrapper type whatever the payload
    /// holds.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_MASTERPUPILLBLIST;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current field values; calling again after edits yields updated bytes.
        return ProtobufPacket.CG_ASK_MASTERPUPILLBLIST.SerializeToBytes(m_packet);
    }
}
