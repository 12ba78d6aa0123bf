/// <summary>
/// Wraps CG_REQ_RANDOMNAMES; its message ID is MessageID.CGMessageID.CG_REQ_RANDOMNAMES.
/// </summary>
public class CG_REQ_RANDOMNAMES_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper; data hands out this same object for filling.
    /// </summary>
    ProtobufPacket.CG_REQ_RANDOMNAMES m_packet = new ProtobufPacket.CG_REQ_RANDOMNAMES();

    public ProtobufPacket.CG_REQ_RANDOMNAMES data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// An out-of-range enum value would fail to compile here because this cast is a constant
    /// expression.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_RANDOMNAMES;
    }

    /// <summary>
    /// Serializes the current state of m_packet.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_RANDOMNAMES.SerializeToBytes(m_packet);
    }
}
