/// <summary>
/// Wraps CG_REQ_CHUANGONG_MISSIONRATE; its message ID is MessageID.CGMessageID.CG_REQ_CHUANGONG_MISSIONRATE.
/// </summary>
public class CG_REQ_CHUANGONG_MISSIONRATE_PAK : ProtoPacket
{
    /// <summary>
    /// Built when the wrapper is constructed, so data is non-null from the start.
    /// </summary>
    ProtobufPacket.CG_REQ_CHUANGONG_MISSIONRATE m_packet = new ProtobufPacket.CG_REQ_CHUANGONG_MISSIONRATE();

    /// <summary>
    /// There is no setter, so callers change fields on this object rather than replacing it.
    /// </summary>
    public ProtobufPacket.CG_REQ_CHUANGONG_MISSIONRATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHUANGONG_MISSIONRATE;
    }

    /// <summary>
    /// The bytes reflect the message's fields as they stand when this runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHUANGONG_MISSIONRATE.SerializeToBytes(m_packet);
    }
}
