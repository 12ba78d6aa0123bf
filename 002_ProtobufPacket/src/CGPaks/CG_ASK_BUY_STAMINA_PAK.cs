/// <summary>
/// Wraps CG_ASK_BUY_STAMINA; its message ID is MessageID.CGMessageID.CG_ASK_BUY_STAMINA.
/// </summary>
public class CG_ASK_BUY_STAMINA_PAK : ProtoPacket
{
    /// <summary>
    /// Starts as an empty message when the wrapper is built; callers set its fields through data.
    /// </summary>
    ProtobufPacket.CG_ASK_BUY_STAMINA m_packet = new ProtobufPacket.CG_ASK_BUY_STAMINA();

    public ProtobufPacket.CG_ASK_BUY_STAMINA data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_BUY_STAMINA;
    }

    public override byte[] GetPacketArray()
    {
        // Delegates to the generated static serializer with m_packet and returns its bytes with no
        // extra framing.
        return ProtobufPacket.CG_ASK_BUY_STAMINA.SerializeToBytes(m_packet);
    }
}
