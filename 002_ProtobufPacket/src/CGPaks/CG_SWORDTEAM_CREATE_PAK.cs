/// <summary>
/// Wraps CG_SWORDTEAM_CREATE; its message ID is MessageID.CGMessageID.CG_SWORDTEAM_CREATE.
/// </summary>
public class CG_SWORDTEAM_CREATE_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized when the pak is constructed, so callers can fill it through data straight away.
    /// </summary>
    ProtobufPacket.CG_SWORDTEAM_CREATE m_packet = new ProtobufPacket.CG_SWORDTEAM_CREATE();

    public ProtobufPacket.CG_SWORDTEAM_CREATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SWORDTEAM_CREATE;
    }

    /// <summary>
    /// Hands the current m_packet to its serializer; values set later are not included.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SWORDTEAM_CREATE.SerializeToBytes(m_packet);
    }
}
