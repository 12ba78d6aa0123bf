/// <summary>
/// Wraps CG_ASK_RELIVE; its message ID is MessageID.CGMessageID.CG_ASK_RELIVE.
/// </summary>
public class CG_ASK_RELIVE_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction, so data is never null.
    /// </summary>
    ProtobufPacket.CG_ASK_RELIVE m_packet = new ProtobufPacket.CG_ASK_RELIVE();

    public ProtobufPacket.CG_ASK_RELIVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_RELIVE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet at call time, so set the fields through data before calling.
        return ProtobufPacket.CG_ASK_RELIVE.SerializeToBytes(m_packet);
    }
}
