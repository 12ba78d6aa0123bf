/// <summary>
/// Wraps CG_WEDDING_EXIT; its message ID is MessageID.CGMessageID.CG_WEDDING_EXIT.
/// </summary>
public class CG_WEDDING_EXIT_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated inline and reachable only through the getter-only data property.
    /// </summary>
    ProtobufPacket.CG_WEDDING_EXIT m_packet = new ProtobufPacket.CG_WEDDING_EXIT();

    public ProtobufPacket.CG_WEDDING_EXIT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_EXIT;
    }

    /// <summary>
    /// Serializes the current m_packet, so set its fields first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_EXIT.SerializeToBytes(m_packet);
    }
}
