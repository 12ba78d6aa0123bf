/// <summary>
/// Wraps CG_GUILDWAR_REQ_INFO; its message ID is MessageID.CGMessageID.CG_GUILDWAR_REQ_INFO.
/// </summary>
public class CG_GUILDWAR_REQ_INFO_PAK : ProtoPacket
{
    /// <summary>
    /// Built once per wrapper at construction, this field is the one message that both data and
    /// GetPacketArray work with.
    /// </summary>
    ProtobufPacket.CG_GUILDWAR_REQ_INFO m_packet = new ProtobufPacket.CG_GUILDWAR_REQ_INFO();

    public ProtobufPacket.CG_GUILDWAR_REQ_INFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDWAR_REQ_INFO;
    }

    /// <summary>
    /// Serializes the current m_packet through the static SerializeToBytes of its type, and the
    /// result is not stored in the wrapper.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDWAR_REQ_INFO.SerializeToBytes(m_packet);
    }
}
