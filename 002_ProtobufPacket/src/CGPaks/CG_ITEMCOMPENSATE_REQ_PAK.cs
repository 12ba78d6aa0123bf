/// <summary>
/// Wraps CG_ITEMCOMPENSATE_REQ; its message ID is MessageID.CGMessageID.CG_ITEMCOMPENSATE_REQ.
/// </summary>
public class CG_ITEMCOMPENSATE_REQ_PAK : ProtoPacket
{
    /// <summary>
    /// The field initializer gives every wrapper its own message instance, and both data and
    /// GetPacketArray read it.
    /// </summary>
    ProtobufPacket.CG_ITEMCOMPENSATE_REQ m_packet = new ProtobufPacket.CG_ITEMCOMPENSATE_REQ();

    public ProtobufPacket.CG_ITEMCOMPENSATE_REQ data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed for this class, and the enum member is narrowed to Int16 by the explicit
    /// cast.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ITEMCOMPENSATE_REQ;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ITEMCOMPENSATE_REQ.SerializeToBytes(m_packet);
    }
}
