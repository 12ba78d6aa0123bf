/// <summary>
/// Wraps CG_REQ_CHANNELINFO; its message ID is MessageID.CGMessageID.CG_REQ_CHANNELINFO.
/// </summary>
public class CG_REQ_CHANNELINFO_PAK : ProtoPacket
{
    /// <summary>
    /// One message per packet object, shared by data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_REQ_CHANNELINFO m_packet = new ProtobufPacket.CG_REQ_CHANNELINFO();

    public ProtobufPacket.CG_REQ_CHANNELINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHANNELINFO;
    }

    /// <summary>
    /// Nothing is cached, so each call serializes m_packet again from its current fields.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHANNELINFO.SerializeToBytes(m_packet);
    }
}
