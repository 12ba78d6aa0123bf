/// <summary>
/// Wraps XX_RESPONSE_HEARTBEAT; its message ID is MessageID.CGMessageID.XX_RESPONSE_HEARTBEAT.
/// </summary>
public class XX_RESPONSE_HEARTBEAT_PAK : ProtoPacket
{
    ProtobufPacket.XX_RESPONSE_HEARTBEAT m_packet = new ProtobufPacket.XX_RESPONSE_HEARTBEAT();

    /// <summary>
    /// Read-only: callers can change the message's fields but cannot swap in another message
    /// object.
    /// </summary>
    public ProtobufPacket.XX_RESPONSE_HEARTBEAT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.XX_RESPONSE_HEARTBEAT;
    }

    /// <summary>
    /// Serializes m_packet afresh each time, so call it after the fields are set.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.XX_RESPONSE_HEARTBEAT.SerializeToBytes(m_packet);
    }
}
