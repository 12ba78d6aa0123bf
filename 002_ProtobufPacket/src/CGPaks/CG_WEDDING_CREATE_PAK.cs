/// <summary>
/// Wraps CG_WEDDING_CREATE; its message ID is MessageID.CGMessageID.CG_WEDDING_CREATE.
/// </summary>
public class CG_WEDDING_CREATE_PAK : ProtoPacket
{
    /// <summary>
    /// Created when the pak is constructed, so data never hands back null.
    /// </summary>
    ProtobufPacket.CG_WEDDING_CREATE m_packet = new ProtobufPacket.CG_WEDDING_CREATE();

    public ProtobufPacket.CG_WEDDING_CREATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_CREATE;
    }

    /// <summary>
    /// Output reflects the fields set through data before this call runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_CREATE.SerializeToBytes(m_packet);
    }
}
