/// <summary>
/// Wraps CG_EQUIP_INHERIT; its message ID is MessageID.CGMessageID.CG_EQUIP_INHERIT.
/// </summary>
public class CG_EQUIP_INHERIT_PAK : ProtoPacket
{
    /// <summary>
    /// Created up front and kept for the wrapper's life, since data has no setter.
    /// </summary>
    ProtobufPacket.CG_EQUIP_INHERIT m_packet = new ProtobufPacket.CG_EQUIP_INHERIT();

    public ProtobufPacket.CG_EQUIP_INHERIT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must fit in Int16 for this cast to hold it.
        return (System.Int16)MessageID.CGMessageID.CG_EQUIP_INHERIT;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current fields; set them through data first.
        return ProtobufPacket.CG_EQUIP_INHERIT.SerializeToBytes(m_packet);
    }
}
