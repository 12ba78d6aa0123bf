/// <summary>
/// Wraps CG_BUY_BLACKMARKETITEM; its message ID is MessageID.CGMessageID.CG_BUY_BLACKMARKETITEM.
/// </summary>
public class CG_BUY_BLACKMARKETITEM_PAK : ProtoPacket
{
    /// <summary>
    /// Eagerly created message, shared by data and GetPacketArray for the wrapper's lifetime.
    /// </summary>
    ProtobufPacket.CG_BUY_BLACKMARKETITEM m_packet = new ProtobufPacket.CG_BUY_BLACKMARKETITEM();

    public ProtobufPacket.CG_BUY_BLACKMARKETITEM data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is the enum member narrowed to Int16, independent of the payload contents.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BUY_BLACKMARKETITEM;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the live message, so set its fields through data before calling.
        return ProtobufPacket.CG_BUY_BLACKMARKETITEM.SerializeToBytes(m_packet);
    }
}
