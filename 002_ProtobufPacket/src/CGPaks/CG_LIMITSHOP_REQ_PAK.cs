/// <summary>
/// Wraps CG_LIMITSHOP_REQ; its message ID is MessageID.CGMessageID.CG_LIMITSHOP_REQ.
/// </summary>
public class CG_LIMITSHOP_REQ_PAK : ProtoPacket
{
    /// <summary>
    /// A single message object per wrapper, made at construction, backs both the data property and
    /// GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_LIMITSHOP_REQ m_packet = new ProtobufPacket.CG_LIMITSHOP_REQ();

    public ProtobufPacket.CG_LIMITSHOP_REQ data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns the constant ID of this class, with the enum member cast down to the Int16 ID type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIMITSHOP_REQ;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIMITSHOP_REQ.SerializeToBytes(m_packet);
    }
}
