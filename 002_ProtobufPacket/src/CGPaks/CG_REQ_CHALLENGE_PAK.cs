/// <summary>
/// Wraps CG_REQ_CHALLENGE; its message ID is MessageID.CGMessageID.CG_REQ_CHALLENGE.
/// </summary>
public class CG_REQ_CHALLENGE_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQ_CHALLENGE m_packet = new ProtobufPacket.CG_REQ_CHALLENGE();

    /// <summary>
    /// Exposes m_packet without a setter, so callers cannot assign a different message.
    /// </summary>
    public ProtobufPacket.CG_REQ_CHALLENGE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed for this type and does not depend on m_packet.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHALLENGE;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHALLENGE.SerializeToBytes(m_packet);
    }
}
