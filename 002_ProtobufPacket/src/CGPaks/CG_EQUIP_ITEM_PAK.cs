/// <summary>
/// Wraps CG_EQUIP_ITEM; its message ID is MessageID.CGMessageID.CG_EQUIP_ITEM.
/// </summary>
public class CG_EQUIP_ITEM_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, never reassigned and so never null.
    /// </summary>
    ProtobufPacket.CG_EQUIP_ITEM m_packet = new ProtobufPacket.CG_EQUIP_ITEM();

    public ProtobufPacket.CG_EQUIP_ITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only if it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_EQUIP_ITEM;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes m_packet as it is now; fill data before calling.
        return ProtobufPacket.CG_EQUIP_ITEM.SerializeToBytes(m_packet);
    }
}
