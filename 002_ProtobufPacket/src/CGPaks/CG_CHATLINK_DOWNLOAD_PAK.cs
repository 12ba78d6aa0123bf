/// <summary>
/// Wraps CG_CHATLINK_DOWNLOAD; its message ID is MessageID.CGMessageID.CG_CHATLINK_DOWNLOAD.
/// </summary>
public class CG_CHATLINK_DOWNLOAD_PAK : ProtoPacket
{
    /// <summary>
    /// Built eagerly and never replaced, so data and GetPacketArray always share one object.
    /// </summary>
    ProtobufPacket.CG_CHATLINK_DOWNLOAD m_packet = new ProtobufPacket.CG_CHATLINK_DOWNLOAD();

    public ProtobufPacket.CG_CHATLINK_DOWNLOAD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns the enum member cast to Int16, fixed for this wrapper type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHATLINK_DOWNLOAD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the message as it stands now; set its fields through data beforehand.
        return ProtobufPacket.CG_CHATLINK_DOWNLOAD.SerializeToBytes(m_packet);
    }
}
