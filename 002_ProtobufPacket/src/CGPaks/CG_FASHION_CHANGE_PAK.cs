/// <summary>
/// Wraps CG_FASHION_CHANGE; its message ID is MessageID.CGMessageID.CG_FASHION_CHANGE.
/// </summary>
public class CG_FASHION_CHANGE_PAK : ProtoPacket
{
    /// <summary>
    /// Made with the wrapper and never replaced, so data is never null.
    /// </summary>
    ProtobufPacket.CG_FASHION_CHANGE m_packet = new ProtobufPacket.CG_FASHION_CHANGE();

    public ProtobufPacket.CG_FASHION_CHANGE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID survives this cast only if it fits in the Int16 range.
        return (System.Int16)MessageID.CGMessageID.CG_FASHION_CHANGE;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the message as filled at call time; set fields through data first.
        return ProtobufPacket.CG_FASHION_CHANGE.SerializeToBytes(m_packet);
    }
}
