/// <summary>
/// Wraps CG_ASK_PLAYER_FELLOW; its message ID is MessageID.CGMessageID.CG_ASK_PLAYER_FELLOW.
/// </summary>
public class CG_ASK_PLAYER_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// Instantiated eagerly, so data never returns null and always returns this same message.
    /// </summary>
    ProtobufPacket.CG_ASK_PLAYER_FELLOW m_packet = new ProtobufPacket.CG_ASK_PLAYER_FELLOW();

    public ProtobufPacket.CG_ASK_PLAYER_FELLOW data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID does not depend on the payload; it is the enum member cast to Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_PLAYER_FELLOW;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes reflect the message at call time, so populate its fields through data beforehand.
        return ProtobufPacket.CG_ASK_PLAYER_FELLOW.SerializeToBytes(m_packet);
    }
}
