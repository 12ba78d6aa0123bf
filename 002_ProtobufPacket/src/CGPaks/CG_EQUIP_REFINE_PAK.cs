/// <summary>
/// Wraps CG_EQUIP_REFINE; its message ID is MessageID.CGMessageID.CG_EQUIP_REFINE.
/// </summary>
public class CG_EQUIP_REFINE_PAK : ProtoPacket
{
    /// <summary>
    /// Created once and kept unchanged, because data offers no setter.
    /// </summary>
    ProtobufPacket.CG_EQUIP_REFINE m_packet = new ProtobufPacket.CG_EQUIP_REFINE();

    public ProtobufPacket.CG_EQUIP_REFINE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must lie in the Int16 range for this cast.
        return (System.Int16)MessageID.CGMessageID.CG_EQUIP_REFINE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it stands when called, so fill data first.
        return ProtobufPacket.CG_EQUIP_REFINE.SerializeToBytes(m_packet);
    }
}
