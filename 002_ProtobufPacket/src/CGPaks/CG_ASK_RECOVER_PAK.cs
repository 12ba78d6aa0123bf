/// <summary>
/// Wraps CG_ASK_RECOVER; its message ID is MessageID.CGMessageID.CG_ASK_RECOVER.
/// </summary>
public class CG_ASK_RECOVER_PAK : ProtoPacket
{
    /// <summary>
    /// Eagerly built payload; since data has no setter, edits go onto this instance.
    /// </summary>
    ProtobufPacket.CG_ASK_RECOVER m_packet = new ProtobufPacket.CG_ASK_RECOVER();

    public ProtobufPacket.CG_ASK_RECOVER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_RECOVER;
    }

    public override byte[] GetPacketArray()
    {
        // Converts the live message to bytes, including every field set through data so far.
        return ProtobufPacket.CG_ASK_RECOVER.SerializeToBytes(m_packet);
    }
}
