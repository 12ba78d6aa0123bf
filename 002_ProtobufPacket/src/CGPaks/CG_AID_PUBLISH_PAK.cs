/// <summary>
/// Wraps CG_AID_PUBLISH; its message ID is MessageID.CGMessageID.CG_AID_PUBLISH.
/// </summary>
public class CG_AID_PUBLISH_PAK : ProtoPacket
{
    /// <summary>
    /// The wrapper's single message object; data exposes it for filling, and GetPacketArray reads
    /// it when serializing.
    /// </summary>
    ProtobufPacket.CG_AID_PUBLISH m_packet = new ProtobufPacket.CG_AID_PUBLISH();

    public ProtobufPacket.CG_AID_PUBLISH data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_AID_PUBLISH;
    }

    public override byte[] GetPacketArray()
    {
        // Returns only the serialized message body; the matching ID comes from GetMessageID, not
        // from these bytes.
        return ProtobufPacket.CG_AID_PUBLISH.SerializeToBytes(m_packet);
    }
}
