/// <summary>
/// Wraps CG_ASK_PAYACT; its message ID is MessageID.CGMessageID.CG_ASK_PAYACT.
/// </summary>
public class CG_ASK_PAYACT_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the wrapper; there is no setter, so fields are changed on this object.
    /// </summary>
    ProtobufPacket.CG_ASK_PAYACT m_packet = new ProtobufPacket.CG_ASK_PAYACT();

    public ProtobufPacket.CG_ASK_PAYACT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_PAYACT;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever has been set on the message through data up to this call.
        return ProtobufPacket.CG_ASK_PAYACT.SerializeToBytes(m_packet);
    }
}
