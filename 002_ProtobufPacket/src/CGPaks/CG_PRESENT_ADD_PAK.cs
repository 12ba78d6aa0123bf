/// <summary>
/// Wraps CG_PRESENT_ADD; its message ID is MessageID.CGMessageID.CG_PRESENT_ADD.
/// </summary>
public class CG_PRESENT_ADD_PAK : ProtoPacket
{
    ProtobufPacket.CG_PRESENT_ADD m_packet = new ProtobufPacket.CG_PRESENT_ADD();

    /// <summary>
    /// Exposes m_packet with no setter, so callers cannot assign another message object.
    /// </summary>
    public ProtobufPacket.CG_PRESENT_ADD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The explicit cast to Int16 keeps only the low 16 bits in the default unchecked context.
        return (System.Int16)MessageID.CGMessageID.CG_PRESENT_ADD;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PRESENT_ADD.SerializeToBytes(m_packet);
    }
}
