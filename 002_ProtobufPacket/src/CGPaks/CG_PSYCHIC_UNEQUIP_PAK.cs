/// <summary>
/// Wraps CG_PSYCHIC_UNEQUIP; its message ID is MessageID.CGMessageID.CG_PSYCHIC_UNEQUIP.
/// </summary>
public class CG_PSYCHIC_UNEQUIP_PAK : ProtoPacket
{
    ProtobufPacket.CG_PSYCHIC_UNEQUIP m_packet = new ProtobufPacket.CG_PSYCHIC_UNEQUIP();

    /// <summary>
    /// Read-only property, so outside code can reach the message but cannot replace it.
    /// </summary>
    public ProtobufPacket.CG_PSYCHIC_UNEQUIP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Under the default unchecked context, the cast keeps only the low 16 bits of the enum
        // value.
        return (System.Int16)MessageID.CGMessageID.CG_PSYCHIC_UNEQUIP;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PSYCHIC_UNEQUIP.SerializeToBytes(m_packet);
    }
}
