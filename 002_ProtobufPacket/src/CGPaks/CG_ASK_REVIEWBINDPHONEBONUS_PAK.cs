/// <summary>
/// Wraps CG_ASK_REVIEWBINDPHONEBONUS; its message ID is MessageID.CGMessageID.CG_ASK_REVIEWBINDPHONEBONUS.
/// </summary>
public class CG_ASK_REVIEWBINDPHONEBONUS_PAK : ProtoPacket
{
    /// <summary>
    /// The single payload of this wrapper, created up front and never reassigned afterwards.
    /// </summary>
    ProtobufPacket.CG_ASK_REVIEWBINDPHONEBONUS m_packet = new ProtobufPacket.CG_ASK_REVIEWBINDPHONEBONUS();

    public ProtobufPacket.CG_ASK_REVIEWBINDPHONEBONUS data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Narrows the enum member to Int16 to satisfy the base method's return type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_REVIEWBINDPHONEBONUS;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes reflect only the changes made through data before this call.
        return ProtobufPacket.CG_ASK_REVIEWBINDPHONEBONUS.SerializeToBytes(m_packet);
    }
}
