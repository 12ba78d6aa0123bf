/// <summary>
/// Wraps CG_SAVE_PLAYER_PERSONALTEXTSIGN; its message ID is MessageID.CGMessageID.CG_SAVE_PLAYER_PERSONALTEXTSIGN.
/// </summary>
public class CG_SAVE_PLAYER_PERSONALTEXTSIGN_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper carries its own message instance, built when the wrapper is constructed.
    /// </summary>
    ProtobufPacket.CG_SAVE_PLAYER_PERSONALTEXTSIGN m_packet = new ProtobufPacket.CG_SAVE_PLAYER_PERSONALTEXTSIGN();

    public ProtobufPacket.CG_SAVE_PLAYER_PERSONALTEXTSIGN data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Because the cast is a constant expression, an enum value too large for Int16 would not
    /// compile.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SAVE_PLAYER_PERSONALTEXTSIGN;
    }

    /// <summary>
    /// Serializes the object exposed by data, with whatever fields were set on it.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SAVE_PLAYER_PERSONALTEXTSIGN.SerializeToBytes(m_packet);
    }
}
