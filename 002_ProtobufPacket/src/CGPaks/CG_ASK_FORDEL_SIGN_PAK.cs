/// <summary>
/// Wraps CG_ASK_FORDEL_SIGN; its message ID is MessageID.CGMessageID.CG_ASK_FORDEL_SIGN.
/// </summary>
public class CG_ASK_FORDEL_SIGN_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline, so data is usable immediately and never null.
    /// </summary>
    ProtobufPacket.CG_ASK_FORDEL_SIGN m_packet = new ProtobufPacket.CG_ASK_FORDEL_SIGN();

    public ProtobufPacket.CG_ASK_FORDEL_SIGN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value is narrowed to Int16, matching the return type; the member must fit that
        // range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_FORDEL_SIGN;
    }

    public override byte[] GetPacketArray()
    {
        // Delegates to the generated serializer and returns the bytes for m_packet at call time.
        return ProtobufPacket.CG_ASK_FORDEL_SIGN.SerializeToBytes(m_packet);
    }
}
