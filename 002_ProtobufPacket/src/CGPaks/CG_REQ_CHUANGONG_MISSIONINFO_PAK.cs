/// <summary>
/// Wraps CG_REQ_CHUANGONG_MISSIONINFO; its message ID is MessageID.CGMessageID.CG_REQ_CHUANGONG_MISSIONINFO.
/// </summary>
public class CG_REQ_CHUANGONG_MISSIONINFO_PAK : ProtoPacket
{
    /// <summary>
    /// One message instance is created with each wrapper, and data exposes this same object, so
    /// callers fill it in place.
    /// </summary>
    ProtobufPacket.CG_REQ_CHUANGONG_MISSIONINFO m_packet = new ProtobufPacket.CG_REQ_CHUANGONG_MISSIONINFO();

    public ProtobufPacket.CG_REQ_CHUANGONG_MISSIONINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The cast is a constant expression, so an enum value outside Int16's range fails to compile
    /// instead of wrapping.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHUANGONG_MISSIONINFO;
    }

    /// <summary>
    /// Serializes whatever has been set through data by the time of this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHUANGONG_MISSIONINFO.SerializeToBytes(m_packet);
    }
}
