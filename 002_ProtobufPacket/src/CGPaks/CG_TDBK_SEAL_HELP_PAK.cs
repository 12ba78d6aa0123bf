/// <summary>
/// Wraps CG_TDBK_SEAL_HELP; its message ID is MessageID.CGMessageID.CG_TDBK_SEAL_HELP.
/// </summary>
public class CG_TDBK_SEAL_HELP_PAK : ProtoPacket
{
    /// <summary>
    /// Built when the pak is constructed, so data never hands back null.
    /// </summary>
    ProtobufPacket.CG_TDBK_SEAL_HELP m_packet = new ProtobufPacket.CG_TDBK_SEAL_HELP();

    public ProtobufPacket.CG_TDBK_SEAL_HELP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TDBK_SEAL_HELP;
    }

    /// <summary>
    /// Produces bytes from m_packet as it is now; later edits need another call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TDBK_SEAL_HELP.SerializeToBytes(m_packet);
    }
}
