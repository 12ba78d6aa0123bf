/// <summary>
/// Wraps CG_YAOSHOUTUXI_GUILDHELP; its message ID is MessageID.CGMessageID.CG_YAOSHOUTUXI_GUILDHELP.
/// </summary>
public class CG_YAOSHOUTUXI_GUILDHELP_PAK : ProtoPacket
{
    /// <summary>
    /// Created once per wrapper and never replaced; data exposes it for filling and GetPacketArray
    /// encodes it.
    /// </summary>
    ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP m_packet = new ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP();

    public ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Narrowed from the CGMessageID enum to the Int16 that the ProtoPacket override returns.
        return (System.Int16)MessageID.CGMessageID.CG_YAOSHOUTUXI_GUILDHELP;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_YAOSHOUTUXI_GUILDHELP.SerializeToBytes(m_packet);
    }
}
