using ProtobufPacket;

/// <summary>
/// Wraps CG_ASK_PICKUP_ITEM, the request to pick up a dropped item. Its ID sits between the drop
/// (GC_DROPITEM_INFO, 126) and the pick-up answer (GC_RET_PICKUP_ITEM, 128).
/// </summary>
public class CG_ASK_PICKUP_ITEM_PAK : ProtoPacket
{
    CG_ASK_PICKUP_ITEM m_packet = new CG_ASK_PICKUP_ITEM();

    public CG_ASK_PICKUP_ITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return 127;
    }

    public override byte[] GetPacketArray()
    {
        return CG_ASK_PICKUP_ITEM.SerializeToBytes(m_packet);
    }
}
