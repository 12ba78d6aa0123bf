/// <summary>
/// Wraps CG_PRESENT_RECEIVE; its message ID is MessageID.CGMessageID.CG_PRESENT_RECEIVE.
/// </summary>
public class CG_PRESENT_RECEIVE_PAK : ProtoPacket
{
    /// <summary>
    /// One message instance per packet object, read by both data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_PRESENT_RECEIVE m_packet = new ProtobufPacket.CG_PRESENT_RECEIVE();

    public ProtobufPacket.CG_PRESENT_RECEIVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_PRESENT_RECEIVE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes with the generated type's static method, using m_packet as it stands at call
        // time.
        return ProtobufPacket.CG_PRESENT_RECEIVE.SerializeToBytes(m_packet);
    }
}
