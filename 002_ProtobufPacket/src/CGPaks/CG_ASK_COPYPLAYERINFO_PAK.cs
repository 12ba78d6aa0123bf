/// <summary>
/// Wraps CG_ASK_COPYPLAYERINFO; its message ID is MessageID.CGMessageID.CG_ASK_COPYPLAYERINFO.
/// </summary>
public class CG_ASK_COPYPLAYERINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Starts as an empty message with the wrapper and is filled through data before serializing.
    /// </summary>
    ProtobufPacket.CG_ASK_COPYPLAYERINFO m_packet = new ProtobufPacket.CG_ASK_COPYPLAYERINFO();

    public ProtobufPacket.CG_ASK_COPYPLAYERINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // This enum member's value is narrowed to Int16 and must fit the signed 16-bit range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_COPYPLAYERINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Passes m_packet to the static serializer and returns its output unchanged, as of this
        // call.
        return ProtobufPacket.CG_ASK_COPYPLAYERINFO.SerializeToBytes(m_packet);
    }
}
