/// <summary>
/// Wraps CG_AID_RESPONSE; its message ID is MessageID.CGMessageID.CG_AID_RESPONSE.
/// </summary>
public class CG_AID_RESPONSE_PAK : ProtoPacket
{
    /// <summary>
    /// Starts as an empty message at construction, and data returns it so callers can fill it
    /// before serializing.
    /// </summary>
    ProtobufPacket.CG_AID_RESPONSE m_packet = new ProtobufPacket.CG_AID_RESPONSE();

    public ProtobufPacket.CG_AID_RESPONSE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_AID_RESPONSE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is at the moment of the call through the generated type's
        // static method.
        return ProtobufPacket.CG_AID_RESPONSE.SerializeToBytes(m_packet);
    }
}
