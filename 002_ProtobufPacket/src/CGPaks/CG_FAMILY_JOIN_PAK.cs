/// <summary>
/// Wraps CG_FAMILY_JOIN; its message ID is MessageID.CGMessageID.CG_FAMILY_JOIN.
/// </summary>
public class CG_FAMILY_JOIN_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and kept unchanged, since data has no setter.
    /// </summary>
    ProtobufPacket.CG_FAMILY_JOIN m_packet = new ProtobufPacket.CG_FAMILY_JOIN();

    public ProtobufPacket.CG_FAMILY_JOIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must lie within Int16 for this cast to hold it.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_JOIN;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as set at call time; fill data first.
        return ProtobufPacket.CG_FAMILY_JOIN.SerializeToBytes(m_packet);
    }
}
