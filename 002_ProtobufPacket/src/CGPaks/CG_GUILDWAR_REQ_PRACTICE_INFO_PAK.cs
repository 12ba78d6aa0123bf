/// <summary>
/// Wraps CG_GUILDWAR_REQ_PRACTICE_INFO; its message ID is MessageID.CGMessageID.CG_GUILDWAR_REQ_PRACTICE_INFO.
/// </summary>
public class CG_GUILDWAR_REQ_PRACTICE_INFO_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper creates its own message instance at construction, and this field is read by
    /// both the data property and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE_INFO m_packet = new ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE_INFO();

    public ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE_INFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDWAR_REQ_PRACTICE_INFO;
    }

    /// <summary>
    /// Every call encodes m_packet anew with the type's static SerializeToBytes, so the bytes match
    /// the state at the time of the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE_INFO.SerializeToBytes(m_packet);
    }
}
