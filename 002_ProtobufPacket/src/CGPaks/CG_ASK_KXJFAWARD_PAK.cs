/// <summary>
/// Wraps CG_ASK_KXJFAWARD; its message ID is MessageID.CGMessageID.CG_ASK_KXJFAWARD.
/// </summary>
public class CG_ASK_KXJFAWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Created once per wrapper; every read of data and every serialization works on this one
    /// instance.
    /// </summary>
    ProtobufPacket.CG_ASK_KXJFAWARD m_packet = new ProtobufPacket.CG_ASK_KXJFAWARD();

    public ProtobufPacket.CG_ASK_KXJFAWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_KXJFAWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Turns the current message state into bytes; edits made after this call need another
        // call.
        return ProtobufPacket.CG_ASK_KXJFAWARD.SerializeToBytes(m_packet);
    }
}
