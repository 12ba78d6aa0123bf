/// <summary>
/// Wraps CG_USE_LIVINGSKILL; its message ID is MessageID.CGMessageID.CG_USE_LIVINGSKILL.
/// </summary>
public class CG_USE_LIVINGSKILL_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated with the wrapper and never replaced, so data always yields it.
    /// </summary>
    ProtobufPacket.CG_USE_LIVINGSKILL m_packet = new ProtobufPacket.CG_USE_LIVINGSKILL();

    public ProtobufPacket.CG_USE_LIVINGSKILL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_USE_LIVINGSKILL;
    }

    /// <summary>
    /// Output reflects m_packet at the moment of the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_USE_LIVINGSKILL.SerializeToBytes(m_packet);
    }
}
