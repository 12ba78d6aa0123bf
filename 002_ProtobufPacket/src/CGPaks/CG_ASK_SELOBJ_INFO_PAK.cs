/// <summary>
/// Wraps CG_ASK_SELOBJ_INFO; its message ID is MessageID.CGMessageID.CG_ASK_SELOBJ_INFO.
/// </summary>
public class CG_ASK_SELOBJ_INFO_PAK : ProtoPacket
{
    /// <summary>
    /// The one message per wrapper, created eagerly and never replaced.
    /// </summary>
    ProtobufPacket.CG_ASK_SELOBJ_INFO m_packet = new ProtobufPacket.CG_ASK_SELOBJ_INFO();

    public ProtobufPacket.CG_ASK_SELOBJ_INFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The enum member is narrowed to Int16 to match the base signature.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_SELOBJ_INFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it stands now, including changes made through data.
        return ProtobufPacket.CG_ASK_SELOBJ_INFO.SerializeToBytes(m_packet);
    }
}
