/// <summary>
/// Wraps CG_PSYCHIC_LEVELUP; its message ID is MessageID.CGMessageID.CG_PSYCHIC_LEVELUP.
/// </summary>
public class CG_PSYCHIC_LEVELUP_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the packet object and not reassigned in this class; data returns this field.
    /// </summary>
    ProtobufPacket.CG_PSYCHIC_LEVELUP m_packet = new ProtobufPacket.CG_PSYCHIC_LEVELUP();

    public ProtobufPacket.CG_PSYCHIC_LEVELUP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_PSYCHIC_LEVELUP;
    }

    /// <summary>
    /// No result is cached; every call serializes m_packet again from its current fields.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PSYCHIC_LEVELUP.SerializeToBytes(m_packet);
    }
}
