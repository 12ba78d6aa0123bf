/// <summary>
/// Wraps CG_EQUIP_CLEAR_PERFUSION; its message ID is MessageID.CGMessageID.CG_EQUIP_CLEAR_PERFUSION.
/// </summary>
public class CG_EQUIP_CLEAR_PERFUSION_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and never reassigned, so data is never null.
    /// </summary>
    ProtobufPacket.CG_EQUIP_CLEAR_PERFUSION m_packet = new ProtobufPacket.CG_EQUIP_CLEAR_PERFUSION();

    public ProtobufPacket.CG_EQUIP_CLEAR_PERFUSION data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // This cast to Int16 keeps the ID only while it fits that range.
        return (System.Int16)MessageID.CGMessageID.CG_EQUIP_CLEAR_PERFUSION;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the message as filled at call time, so populate data beforehand.
        return ProtobufPacket.CG_EQUIP_CLEAR_PERFUSION.SerializeToBytes(m_packet);
    }
}
