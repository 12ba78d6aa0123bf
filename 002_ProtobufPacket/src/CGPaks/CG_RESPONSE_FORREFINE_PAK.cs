/// <summary>
/// Wraps CG_RESPONSE_FORREFINE; its message ID is MessageID.CGMessageID.CG_RESPONSE_FORREFINE.
/// </summary>
public class CG_RESPONSE_FORREFINE_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized with the wrapper, so the payload object exists before any field is set.
    /// </summary>
    ProtobufPacket.CG_RESPONSE_FORREFINE m_packet = new ProtobufPacket.CG_RESPONSE_FORREFINE();

    public ProtobufPacket.CG_RESPONSE_FORREFINE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The cast is constant, so an enum value outside Int16's range stops the build rather than
    /// wrapping.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_RESPONSE_FORREFINE;
    }

    /// <summary>
    /// Serializes the instance that data returns.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_RESPONSE_FORREFINE.SerializeToBytes(m_packet);
    }
}
