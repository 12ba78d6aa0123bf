/// <summary>
/// Wraps CG_LOVEWALL_ASKINFO; its message ID is MessageID.CGMessageID.CG_LOVEWALL_ASKINFO.
/// </summary>
public class CG_LOVEWALL_ASKINFO_PAK : ProtoPacket
{
    /// <summary>
    /// The field initializer gives each wrapper one message instance, which backs both the data
    /// property and the serializer.
    /// </summary>
    ProtobufPacket.CG_LOVEWALL_ASKINFO m_packet = new ProtobufPacket.CG_LOVEWALL_ASKINFO();

    public ProtobufPacket.CG_LOVEWALL_ASKINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is constant per class, and the explicit cast narrows the enum member to Int16 for the
    /// base class.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LOVEWALL_ASKINFO;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LOVEWALL_ASKINFO.SerializeToBytes(m_packet);
    }
}
