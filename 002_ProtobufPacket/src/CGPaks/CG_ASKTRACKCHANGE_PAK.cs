/// <summary>
/// Wraps CG_ASKTRACKCHANGE; its message ID is MessageID.CGMessageID.CG_ASKTRACKCHANGE.
/// </summary>
public class CG_ASKTRACKCHANGE_PAK : ProtoPacket
{
    /// <summary>
    /// The wrapper's only message object, created at construction and exposed through the
    /// getter-only data property.
    /// </summary>
    ProtobufPacket.CG_ASKTRACKCHANGE m_packet = new ProtobufPacket.CG_ASKTRACKCHANGE();

    public ProtobufPacket.CG_ASKTRACKCHANGE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASKTRACKCHANGE;
    }

    public override byte[] GetPacketArray()
    {
        // Delegates to the message type's static serializer and returns its bytes as they are.
        return ProtobufPacket.CG_ASKTRACKCHANGE.SerializeToBytes(m_packet);
    }
}
