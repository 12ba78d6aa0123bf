/// <summary>
/// Wraps CG_SPLIT_GEM; its message ID is MessageID.CGMessageID.CG_SPLIT_GEM.
/// </summary>
public class CG_SPLIT_GEM_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction.
    /// </summary>
    ProtobufPacket.CG_SPLIT_GEM m_packet = new ProtobufPacket.CG_SPLIT_GEM();

    /// <summary>
    /// No setter; callers populate this same object in place.
    /// </summary>
    public ProtobufPacket.CG_SPLIT_GEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPLIT_GEM;
    }

    /// <summary>
    /// Bytes follow m_packet's state at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPLIT_GEM.SerializeToBytes(m_packet);
    }
}
