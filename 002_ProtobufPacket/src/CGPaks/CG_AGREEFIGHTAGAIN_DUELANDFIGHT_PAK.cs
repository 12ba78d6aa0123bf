/// <summary>
/// Wraps CG_AGREEFIGHTAGAIN_DUELANDFIGHT; its message ID is MessageID.CGMessageID.CG_AGREEFIGHTAGAIN_DUELANDFIGHT.
/// </summary>
public class CG_AGREEFIGHTAGAIN_DUELANDFIGHT_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that GetPacketArray serializes; it starts empty, so callers set its fields
    /// through data first.
    /// </summary>
    ProtobufPacket.CG_AGREEFIGHTAGAIN_DUELANDFIGHT m_packet = new ProtobufPacket.CG_AGREEFIGHTAGAIN_DUELANDFIGHT();

    public ProtobufPacket.CG_AGREEFIGHTAGAIN_DUELANDFIGHT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_AGREEFIGHTAGAIN_DUELANDFIGHT;
    }

    /// <summary>
    /// Hands m_packet to the generated static serializer and returns its bytes unchanged, with no
    /// extra header or ID.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_AGREEFIGHTAGAIN_DUELANDFIGHT.SerializeToBytes(m_packet);
    }
}
