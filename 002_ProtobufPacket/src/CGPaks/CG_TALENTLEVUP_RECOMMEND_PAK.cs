/// <summary>
/// Wraps CG_TALENTLEVUP_RECOMMEND; its message ID is MessageID.CGMessageID.CG_TALENTLEVUP_RECOMMEND.
/// </summary>
public class CG_TALENTLEVUP_RECOMMEND_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper; there is no setter, so only its fields can change.
    /// </summary>
    ProtobufPacket.CG_TALENTLEVUP_RECOMMEND m_packet = new ProtobufPacket.CG_TALENTLEVUP_RECOMMEND();

    public ProtobufPacket.CG_TALENTLEVUP_RECOMMEND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALENTLEVUP_RECOMMEND;
    }

    /// <summary>
    /// Serialization reads m_packet now, so set every field through data first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALENTLEVUP_RECOMMEND.SerializeToBytes(m_packet);
    }
}
