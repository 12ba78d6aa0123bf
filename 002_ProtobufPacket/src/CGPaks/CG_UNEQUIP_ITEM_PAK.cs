/// <summary>
/// Wraps CG_UNEQUIP_ITEM; its message ID is MessageID.CGMessageID.CG_UNEQUIP_ITEM.
/// </summary>
public class CG_UNEQUIP_ITEM_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper, so data always returns a message ready to fill.
    /// </summary>
    ProtobufPacket.CG_UNEQUIP_ITEM m_packet = new ProtobufPacket.CG_UNEQUIP_ITEM();

    public ProtobufPacket.CG_UNEQUIP_ITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_UNEQUIP_ITEM;
    }

    /// <summary>
    /// The bytes capture the current fields of m_packet when called.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_UNEQUIP_ITEM.SerializeToBytes(m_packet);
    }
}
