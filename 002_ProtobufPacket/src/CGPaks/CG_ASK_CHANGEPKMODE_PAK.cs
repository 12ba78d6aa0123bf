/// <summary>
/// Wraps CG_ASK_CHANGEPKMODE; its message ID is MessageID.CGMessageID.CG_ASK_CHANGEPKMODE.
/// </summary>
public class CG_ASK_CHANGEPKMODE_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction and exposed read-only; callers change the message's fields, not the
    /// field itself.
    /// </summary>
    ProtobufPacket.CG_ASK_CHANGEPKMODE m_packet = new ProtobufPacket.CG_ASK_CHANGEPKMODE();

    public ProtobufPacket.CG_ASK_CHANGEPKMODE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The message ID is the enum member narrowed to Int16, so its value must fit 16 signed
        // bits.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_CHANGEPKMODE;
    }

    public override byte[] GetPacketArray()
    {
        // Returns the serializer's bytes for m_packet as it currently stands, without an ID or
        // header.
        return ProtobufPacket.CG_ASK_CHANGEPKMODE.SerializeToBytes(m_packet);
    }
}
