/// <summary>
/// Wraps CG_THROW_ITEM; its message ID is MessageID.CGMessageID.CG_THROW_ITEM.
/// </summary>
public class CG_THROW_ITEM_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the pak and never replaced, so data always returns it.
    /// </summary>
    ProtobufPacket.CG_THROW_ITEM m_packet = new ProtobufPacket.CG_THROW_ITEM();

    public ProtobufPacket.CG_THROW_ITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_THROW_ITEM;
    }

    /// <summary>
    /// Serializes the current m_packet; fill it through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_THROW_ITEM.SerializeToBytes(m_packet);
    }
}
