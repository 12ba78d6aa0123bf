/// <summary>
/// Wraps CG_ASK_GETREWARDFORSIGNIN_DAILY; its message ID is MessageID.CGMessageID.CG_ASK_GETREWARDFORSIGNIN_DAILY.
/// </summary>
public class CG_ASK_GETREWARDFORSIGNIN_DAILY_PAK : ProtoPacket
{
    /// <summary>
    /// Created inline with the wrapper, so data always returns a message that can be filled in
    /// before sending.
    /// </summary>
    ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN_DAILY m_packet = new ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN_DAILY();

    public ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN_DAILY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum member is narrowed to Int16 to match the override's return type, so its value
        // must fit 16 signed bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_GETREWARDFORSIGNIN_DAILY;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is at call time; fields changed later need another call to
        // appear in the bytes.
        return ProtobufPacket.CG_ASK_GETREWARDFORSIGNIN_DAILY.SerializeToBytes(m_packet);
    }
}
