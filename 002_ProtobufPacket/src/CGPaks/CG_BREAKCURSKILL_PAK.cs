/// <summary>
/// Wraps CG_BREAKCURSKILL; its message ID is MessageID.CGMessageID.CG_BREAKCURSKILL.
/// </summary>
public class CG_BREAKCURSKILL_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper; data has no setter, so fields are changed on this object.
    /// </summary>
    ProtobufPacket.CG_BREAKCURSKILL m_packet = new ProtobufPacket.CG_BREAKCURSKILL();

    public ProtobufPacket.CG_BREAKCURSKILL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BREAKCURSKILL;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever was set through data up to this point, so populate it first.
        return ProtobufPacket.CG_BREAKCURSKILL.SerializeToBytes(m_packet);
    }
}
