/// <summary>
/// Wraps CG_GUILDBOX_OPENCHECK; its message ID is MessageID.CGMessageID.CG_GUILDBOX_OPENCHECK.
/// </summary>
public class CG_GUILDBOX_OPENCHECK_PAK : ProtoPacket
{
    /// <summary>
    /// This field is the only state the wrapper keeps, and it is initialised once per instance and
    /// read by both members below.
    /// </summary>
    ProtobufPacket.CG_GUILDBOX_OPENCHECK m_packet = new ProtobufPacket.CG_GUILDBOX_OPENCHECK();

    public ProtobufPacket.CG_GUILDBOX_OPENCHECK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDBOX_OPENCHECK;
    }

    /// <summary>
    /// The result is built afresh on each call from m_packet, and nothing is retained after the
    /// call returns.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDBOX_OPENCHECK.SerializeToBytes(m_packet);
    }
}
