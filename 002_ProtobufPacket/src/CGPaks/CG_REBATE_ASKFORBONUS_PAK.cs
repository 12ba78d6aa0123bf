/// <summary>
/// Wraps CG_REBATE_ASKFORBONUS; its message ID is MessageID.CGMessageID.CG_REBATE_ASKFORBONUS.
/// </summary>
public class CG_REBATE_ASKFORBONUS_PAK : ProtoPacket
{
    /// <summary>
    /// Built once with the packet object and never reassigned, so every read of data yields this
    /// field.
    /// </summary>
    ProtobufPacket.CG_REBATE_ASKFORBONUS m_packet = new ProtobufPacket.CG_REBATE_ASKFORBONUS();

    public ProtobufPacket.CG_REBATE_ASKFORBONUS data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REBATE_ASKFORBONUS;
    }

    /// <summary>
    /// Caches nothing, so each call serializes m_packet again from its present field values.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REBATE_ASKFORBONUS.SerializeToBytes(m_packet);
    }
}
