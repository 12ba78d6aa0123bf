/// <summary>
/// Wraps CG_PSYCHIC_EQUIP; its message ID is MessageID.CGMessageID.CG_PSYCHIC_EQUIP.
/// </summary>
public class CG_PSYCHIC_EQUIP_PAK : ProtoPacket
{
    ProtobufPacket.CG_PSYCHIC_EQUIP m_packet = new ProtobufPacket.CG_PSYCHIC_EQUIP();

    /// <summary>
    /// Without a setter, the packet keeps the message it was constructed with.
    /// </summary>
    public ProtobufPacket.CG_PSYCHIC_EQUIP data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The result depends only on the packet type, never on what m_packet holds.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_PSYCHIC_EQUIP;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PSYCHIC_EQUIP.SerializeToBytes(m_packet);
    }
}
