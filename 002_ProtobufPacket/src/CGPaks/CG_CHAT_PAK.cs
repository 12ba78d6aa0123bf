/// <summary>
/// Wraps CG_CHAT; its message ID is MessageID.CGMessageID.CG_CHAT.
/// </summary>
public class CG_CHAT_PAK : ProtoPacket
{
    /// <summary>
    /// Built once per wrapper and never replaced, so data always yields this same message.
    /// </summary>
    ProtobufPacket.CG_CHAT m_packet = new ProtobufPacket.CG_CHAT();

    public ProtobufPacket.CG_CHAT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only if the enum value fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_CHAT;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as they are at call time; fill data beforehand.
        return ProtobufPacket.CG_CHAT.SerializeToBytes(m_packet);
    }
}
