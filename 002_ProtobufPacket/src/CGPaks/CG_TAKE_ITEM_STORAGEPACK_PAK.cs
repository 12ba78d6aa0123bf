/// <summary>
/// Wraps CG_TAKE_ITEM_STORAGEPACK; its message ID is MessageID.CGMessageID.CG_TAKE_ITEM_STORAGEPACK.
/// </summary>
public class CG_TAKE_ITEM_STORAGEPACK_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized with the pak and exposed only by data, which offers no setter.
    /// </summary>
    ProtobufPacket.CG_TAKE_ITEM_STORAGEPACK m_packet = new ProtobufPacket.CG_TAKE_ITEM_STORAGEPACK();

    public ProtobufPacket.CG_TAKE_ITEM_STORAGEPACK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TAKE_ITEM_STORAGEPACK;
    }

    /// <summary>
    /// The returned bytes capture m_packet's fields as they are when this runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TAKE_ITEM_STORAGEPACK.SerializeToBytes(m_packet);
    }
}
