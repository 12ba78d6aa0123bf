/// <summary>
/// Wraps CG_EQUIP_LEVELUP; its message ID is MessageID.CGMessageID.CG_EQUIP_LEVELUP.
/// </summary>
public class CG_EQUIP_LEVELUP_PAK : ProtoPacket
{
    /// <summary>
    /// Built once with the wrapper and never swapped, since data is read-only.
    /// </summary>
    ProtobufPacket.CG_EQUIP_LEVELUP m_packet = new ProtobufPacket.CG_EQUIP_LEVELUP();

    public ProtobufPacket.CG_EQUIP_LEVELUP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit in Int16 to survive this cast.
        return (System.Int16)MessageID.CGMessageID.CG_EQUIP_LEVELUP;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as set at call time, so populate data first.
        return ProtobufPacket.CG_EQUIP_LEVELUP.SerializeToBytes(m_packet);
    }
}
