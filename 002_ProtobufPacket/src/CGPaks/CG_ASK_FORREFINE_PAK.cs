/// <summary>
/// Wraps CG_ASK_FORREFINE; its message ID is MessageID.CGMessageID.CG_ASK_FORREFINE.
/// </summary>
public class CG_ASK_FORREFINE_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated when the wrapper is built and returned by data, which has no setter to replace it.
    /// </summary>
    ProtobufPacket.CG_ASK_FORREFINE m_packet = new ProtobufPacket.CG_ASK_FORREFINE();

    public ProtobufPacket.CG_ASK_FORREFINE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast requires this enum member's value to fit the signed 16-bit range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_FORREFINE;
    }

    public override byte[] GetPacketArray()
    {
        // Produces bytes from m_packet's current state; set its fields through data beforehand.
        return ProtobufPacket.CG_ASK_FORREFINE.SerializeToBytes(m_packet);
    }
}
