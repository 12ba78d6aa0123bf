/// <summary>
/// Wraps CG_LEVELUP_GEM; its message ID is MessageID.CGMessageID.CG_LEVELUP_GEM.
/// </summary>
public class CG_LEVELUP_GEM_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is created once per wrapper, and data returns this field while
    /// GetPacketArray encodes it.
    /// </summary>
    ProtobufPacket.CG_LEVELUP_GEM m_packet = new ProtobufPacket.CG_LEVELUP_GEM();

    public ProtobufPacket.CG_LEVELUP_GEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LEVELUP_GEM;
    }

    /// <summary>
    /// The bytes come from m_packet as it stands at call time, since the wrapper keeps no cached
    /// copy.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LEVELUP_GEM.SerializeToBytes(m_packet);
    }
}
