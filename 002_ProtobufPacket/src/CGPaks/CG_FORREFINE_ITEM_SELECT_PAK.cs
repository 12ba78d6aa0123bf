/// <summary>
/// Wraps CG_FORREFINE_ITEM_SELECT; its message ID is MessageID.CGMessageID.CG_FORREFINE_ITEM_SELECT.
/// </summary>
public class CG_FORREFINE_ITEM_SELECT_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created once and never reassigned, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_FORREFINE_ITEM_SELECT m_packet = new ProtobufPacket.CG_FORREFINE_ITEM_SELECT();

    public ProtobufPacket.CG_FORREFINE_ITEM_SELECT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only while it fits in the Int16 range.
        return (System.Int16)MessageID.CGMessageID.CG_FORREFINE_ITEM_SELECT;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state of m_packet; set its fields through data before calling.
        return ProtobufPacket.CG_FORREFINE_ITEM_SELECT.SerializeToBytes(m_packet);
    }
}
