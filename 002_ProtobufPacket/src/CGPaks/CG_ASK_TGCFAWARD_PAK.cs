/// <summary>
/// Wraps CG_ASK_TGCFAWARD; its message ID is MessageID.CGMessageID.CG_ASK_TGCFAWARD.
/// </summary>
public class CG_ASK_TGCFAWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Eagerly created, so data never returns null and always returns this instance.
    /// </summary>
    ProtobufPacket.CG_ASK_TGCFAWARD m_packet = new ProtobufPacket.CG_ASK_TGCFAWARD();

    public ProtobufPacket.CG_ASK_TGCFAWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_TGCFAWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever was set through data before the call; later edits need another call.
        return ProtobufPacket.CG_ASK_TGCFAWARD.SerializeToBytes(m_packet);
    }
}
