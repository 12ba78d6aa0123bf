/// <summary>
/// Wraps CG_REPORT_TOGM; its message ID is MessageID.CGMessageID.CG_REPORT_TOGM.
/// </summary>
public class CG_REPORT_TOGM_PAK : ProtoPacket
{
    /// <summary>
    /// One message instance per packet object, read by both data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_REPORT_TOGM m_packet = new ProtobufPacket.CG_REPORT_TOGM();

    public ProtobufPacket.CG_REPORT_TOGM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REPORT_TOGM;
    }

    /// <summary>
    /// Each call serializes m_packet anew; nothing is kept between calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REPORT_TOGM.SerializeToBytes(m_packet);
    }
}
