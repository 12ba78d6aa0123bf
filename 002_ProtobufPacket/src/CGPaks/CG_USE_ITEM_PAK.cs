/// <summary>
/// Wraps CG_USE_ITEM; its message ID is MessageID.CGMessageID.CG_USE_ITEM.
/// </summary>
public class CG_USE_ITEM_PAK : ProtoPacket
{
    /// <summary>
    /// Created inline, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_USE_ITEM m_packet = new ProtobufPacket.CG_USE_ITEM();

    public ProtobufPacket.CG_USE_ITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_USE_ITEM;
    }

    /// <summary>
    /// Serializes the current m_packet; set its fields through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_USE_ITEM.SerializeToBytes(m_packet);
    }
}
