/// <summary>
/// Wraps CG_LIVESHOW_VOICE; its message ID is MessageID.CGMessageID.CG_LIVESHOW_VOICE.
/// </summary>
public class CG_LIVESHOW_VOICE_PAK : ProtoPacket
{
    /// <summary>
    /// The message is allocated once per wrapper instance, and data and GetPacketArray both work on
    /// this field.
    /// </summary>
    ProtobufPacket.CG_LIVESHOW_VOICE m_packet = new ProtobufPacket.CG_LIVESHOW_VOICE();

    public ProtobufPacket.CG_LIVESHOW_VOICE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LIVESHOW_VOICE;
    }

    /// <summary>
    /// Serializes m_packet as it stands when called, with no bytes cached from earlier calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LIVESHOW_VOICE.SerializeToBytes(m_packet);
    }
}
