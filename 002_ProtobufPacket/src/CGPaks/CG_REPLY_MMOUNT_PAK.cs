/// <summary>
/// Wraps CG_REPLY_MMOUNT; its message ID is MessageID.CGMessageID.CG_REPLY_MMOUNT.
/// </summary>
public class CG_REPLY_MMOUNT_PAK : ProtoPacket
{
    ProtobufPacket.CG_REPLY_MMOUNT m_packet = new ProtobufPacket.CG_REPLY_MMOUNT();

    /// <summary>
    /// Has no setter, so outside code cannot replace the message this packet holds.
    /// </summary>
    public ProtobufPacket.CG_REPLY_MMOUNT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The explicit cast to Int16 keeps only the low 16 bits in the default unchecked context.
        return (System.Int16)MessageID.CGMessageID.CG_REPLY_MMOUNT;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REPLY_MMOUNT.SerializeToBytes(m_packet);
    }
}
