/// <summary>
/// Wraps CG_WEDDING_ASKINFO; its message ID is MessageID.CGMessageID.CG_WEDDING_ASKINFO.
/// </summary>
public class CG_WEDDING_ASKINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Each pak owns one message created here and never replaced.
    /// </summary>
    ProtobufPacket.CG_WEDDING_ASKINFO m_packet = new ProtobufPacket.CG_WEDDING_ASKINFO();

    public ProtobufPacket.CG_WEDDING_ASKINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_ASKINFO;
    }

    /// <summary>
    /// Serializes m_packet as it is now; fill it through data before calling.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_ASKINFO.SerializeToBytes(m_packet);
    }
}
