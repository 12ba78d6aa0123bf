/// <summary>
/// Wraps CG_ASK_OLDACCOUNTPACKETINFO; its message ID is MessageID.CGMessageID.CG_ASK_OLDACCOUNTPACKETINFO.
/// </summary>
public class CG_ASK_OLDACCOUNTPACKETINFO_PAK : ProtoPacket
{
    /// <summary>
    /// The one payload per wrapper, built eagerly and shared by data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_ASK_OLDACCOUNTPACKETINFO m_packet = new ProtobufPacket.CG_ASK_OLDACCOUNTPACKETINFO();

    public ProtobufPacket.CG_ASK_OLDACCOUNTPACKETINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Narrows the enum member to Int16 because that is the base method's return type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_OLDACCOUNTPACKETINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Reads the message at call time, so anything set through data afterwards is not in these
        // bytes.
        return ProtobufPacket.CG_ASK_OLDACCOUNTPACKETINFO.SerializeToBytes(m_packet);
    }
}
