/// <summary>
/// Wraps CG_SNSFASHION_BUY; its message ID is MessageID.CGMessageID.CG_SNSFASHION_BUY.
/// </summary>
public class CG_SNSFASHION_BUY_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction, so the payload exists before any field is assigned.
    /// </summary>
    ProtobufPacket.CG_SNSFASHION_BUY m_packet = new ProtobufPacket.CG_SNSFASHION_BUY();

    /// <summary>
    /// Each call yields the same instance; set request fields on it before sending.
    /// </summary>
    public ProtobufPacket.CG_SNSFASHION_BUY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SNSFASHION_BUY;
    }

    /// <summary>
    /// Output reflects m_packet's fields at the time of the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SNSFASHION_BUY.SerializeToBytes(m_packet);
    }
}
