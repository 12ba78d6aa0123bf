/// <summary>
/// Wraps CG_ASK_WASKTALENT; its message ID is MessageID.CGMessageID.CG_ASK_WASKTALENT.
/// </summary>
public class CG_ASK_WASKTALENT_PAK : ProtoPacket
{
    /// <summary>
    /// Single payload per wrapper; there is no setter, so callers edit fields on this object.
    /// </summary>
    ProtobufPacket.CG_ASK_WASKTALENT m_packet = new ProtobufPacket.CG_ASK_WASKTALENT();

    public ProtobufPacket.CG_ASK_WASKTALENT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16 because the base method returns a short ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_WASKTALENT;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the message at call time, reflecting every change made through data.
        return ProtobufPacket.CG_ASK_WASKTALENT.SerializeToBytes(m_packet);
    }
}
