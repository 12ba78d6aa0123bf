/// <summary>
/// Wraps CG_SKILLLEVUP_RECOMMEND; its message ID is MessageID.CGMessageID.CG_SKILLLEVUP_RECOMMEND.
/// </summary>
public class CG_SKILLLEVUP_RECOMMEND_PAK : ProtoPacket
{
    /// <summary>
    /// The message is created at construction and never replaced inside this class.
    /// </summary>
    ProtobufPacket.CG_SKILLLEVUP_RECOMMEND m_packet = new ProtobufPacket.CG_SKILLLEVUP_RECOMMEND();

    /// <summary>
    /// Callers set request fields on the returned instance; there is no setter.
    /// </summary>
    public ProtobufPacket.CG_SKILLLEVUP_RECOMMEND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SKILLLEVUP_RECOMMEND;
    }

    /// <summary>
    /// Serializes m_packet in its state at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SKILLLEVUP_RECOMMEND.SerializeToBytes(m_packet);
    }
}
