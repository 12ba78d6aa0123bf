/// <summary>
/// Wraps CG_CHAT_PERSONAL; its message ID is MessageID.CGMessageID.CG_CHAT_PERSONAL.
/// </summary>
public class CG_CHAT_PERSONAL_PAK : ProtoPacket
{
    /// <summary>
    /// Starts as an empty message, but the setter on data can replace it.
    /// </summary>
    ProtobufPacket.CG_CHAT_PERSONAL m_packet = new ProtobufPacket.CG_CHAT_PERSONAL();

    public ProtobufPacket.CG_CHAT_PERSONAL data
    {
        get { return m_packet; }
        // Swaps the wrapped message outright; nothing here checks the new value, and
        // GetPacketArray encodes whatever was assigned last.
        set { m_packet = value; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit in Int16 to survive this cast.
        return (System.Int16)MessageID.CGMessageID.CG_CHAT_PERSONAL;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CHAT_PERSONAL.SerializeToBytes(m_packet);
    }
}
