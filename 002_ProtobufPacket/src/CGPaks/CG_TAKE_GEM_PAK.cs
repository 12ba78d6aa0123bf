/// <summary>
/// Wraps CG_TAKE_GEM; its message ID is MessageID.CGMessageID.CG_TAKE_GEM.
/// </summary>
public class CG_TAKE_GEM_PAK : ProtoPacket
{
    /// <summary>
    /// Never reassigned after construction, so data always yields a message.
    /// </summary>
    ProtobufPacket.CG_TAKE_GEM m_packet = new ProtobufPacket.CG_TAKE_GEM();

    public ProtobufPacket.CG_TAKE_GEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TAKE_GEM;
    }

    /// <summary>
    /// Serializes m_packet at call time; fill its fields through data beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TAKE_GEM.SerializeToBytes(m_packet);
    }
}
