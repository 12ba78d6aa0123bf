/// <summary>
/// Wraps CG_FINISH_FORREFINE; its message ID is MessageID.CGMessageID.CG_FINISH_FORREFINE.
/// </summary>
public class CG_FINISH_FORREFINE_PAK : ProtoPacket
{
    /// <summary>
    /// Created up front and never replaced, so data always returns this same non-null message.
    /// </summary>
    ProtobufPacket.CG_FINISH_FORREFINE m_packet = new ProtobufPacket.CG_FINISH_FORREFINE();

    public ProtobufPacket.CG_FINISH_FORREFINE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID has to fit in Int16 for this cast to keep it.
        return (System.Int16)MessageID.CGMessageID.CG_FINISH_FORREFINE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is at call time; fill data beforehand.
        return ProtobufPacket.CG_FINISH_FORREFINE.SerializeToBytes(m_packet);
    }
}
