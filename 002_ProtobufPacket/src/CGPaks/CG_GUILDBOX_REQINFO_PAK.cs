/// <summary>
/// Wraps CG_GUILDBOX_REQINFO; its message ID is MessageID.CGMessageID.CG_GUILDBOX_REQINFO.
/// </summary>
public class CG_GUILDBOX_REQINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper, this message instance is what data returns and what GetPacketArray
    /// encodes.
    /// </summary>
    ProtobufPacket.CG_GUILDBOX_REQINFO m_packet = new ProtobufPacket.CG_GUILDBOX_REQINFO();

    public ProtobufPacket.CG_GUILDBOX_REQINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDBOX_REQINFO;
    }

    /// <summary>
    /// Each call turns the present state of m_packet into bytes through the type's static
    /// SerializeToBytes method.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDBOX_REQINFO.SerializeToBytes(m_packet);
    }
}
