/// <summary>
/// Wraps CG_GUILDBOX_OPEN; its message ID is MessageID.CGMessageID.CG_GUILDBOX_OPEN.
/// </summary>
public class CG_GUILDBOX_OPEN_PAK : ProtoPacket
{
    /// <summary>
    /// A new message object is made for every wrapper, and data and GetPacketArray both refer to
    /// this same field.
    /// </summary>
    ProtobufPacket.CG_GUILDBOX_OPEN m_packet = new ProtobufPacket.CG_GUILDBOX_OPEN();

    public ProtobufPacket.CG_GUILDBOX_OPEN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDBOX_OPEN;
    }

    /// <summary>
    /// Serializes m_packet at call time, because the class holds no cached bytes between calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDBOX_OPEN.SerializeToBytes(m_packet);
    }
}
