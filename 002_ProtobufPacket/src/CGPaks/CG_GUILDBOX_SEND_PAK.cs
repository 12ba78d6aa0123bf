/// <summary>
/// Wraps CG_GUILDBOX_SEND; its message ID is MessageID.CGMessageID.CG_GUILDBOX_SEND.
/// </summary>
public class CG_GUILDBOX_SEND_PAK : ProtoPacket
{
    /// <summary>
    /// The per-instance message object is allocated up front, so data and GetPacketArray always
    /// have an object to work with.
    /// </summary>
    ProtobufPacket.CG_GUILDBOX_SEND m_packet = new ProtobufPacket.CG_GUILDBOX_SEND();

    public ProtobufPacket.CG_GUILDBOX_SEND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDBOX_SEND;
    }

    /// <summary>
    /// Bytes are produced from m_packet each time the method runs, and none are kept from earlier
    /// calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDBOX_SEND.SerializeToBytes(m_packet);
    }
}
