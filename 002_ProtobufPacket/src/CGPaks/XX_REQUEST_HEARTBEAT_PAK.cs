/// <summary>
/// Wraps XX_REQUEST_HEARTBEAT; its message ID is MessageID.CGMessageID.XX_REQUEST_HEARTBEAT.
/// </summary>
public class XX_REQUEST_HEARTBEAT_PAK : ProtoPacket
{
    /// <summary>
    /// The wrapped heartbeat request, made along with the wrapper; data returns it and
    /// GetPacketArray encodes it.
    /// </summary>
    ProtobufPacket.XX_REQUEST_HEARTBEAT m_packet = new ProtobufPacket.XX_REQUEST_HEARTBEAT();

    public ProtobufPacket.XX_REQUEST_HEARTBEAT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Taken from the CGMessageID enum, the same enum the other CG packets use, and cast to Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.XX_REQUEST_HEARTBEAT;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.XX_REQUEST_HEARTBEAT.SerializeToBytes(m_packet);
    }
}
