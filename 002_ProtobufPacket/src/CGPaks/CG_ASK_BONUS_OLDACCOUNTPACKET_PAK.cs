/// <summary>
/// Wraps CG_ASK_BONUS_OLDACCOUNTPACKET; its message ID is MessageID.CGMessageID.CG_ASK_BONUS_OLDACCOUNTPACKET.
/// </summary>
public class CG_ASK_BONUS_OLDACCOUNTPACKET_PAK : ProtoPacket
{
    /// <summary>
    /// The wrapper's single message, built at construction so data is never null.
    /// </summary>
    ProtobufPacket.CG_ASK_BONUS_OLDACCOUNTPACKET m_packet = new ProtobufPacket.CG_ASK_BONUS_OLDACCOUNTPACKET();

    public ProtobufPacket.CG_ASK_BONUS_OLDACCOUNTPACKET data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Narrows the enum member to Int16 to match the override's return type; its value must fit
        // that range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_BONUS_OLDACCOUNTPACKET;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet's current contents, so the message must be filled in through data
        // beforehand.
        return ProtobufPacket.CG_ASK_BONUS_OLDACCOUNTPACKET.SerializeToBytes(m_packet);
    }
}
