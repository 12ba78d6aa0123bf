/// <summary>
/// Wraps CG_SEND_FLOWER; its message ID is MessageID.CGMessageID.CG_SEND_FLOWER.
/// </summary>
public class CG_SEND_FLOWER_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper so data never yields null.
    /// </summary>
    ProtobufPacket.CG_SEND_FLOWER m_packet = new ProtobufPacket.CG_SEND_FLOWER();

    /// <summary>
    /// No setter; callers fill this same instance before serializing.
    /// </summary>
    public ProtobufPacket.CG_SEND_FLOWER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SEND_FLOWER;
    }

    /// <summary>
    /// Bytes reflect fields set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SEND_FLOWER.SerializeToBytes(m_packet);
    }
}
