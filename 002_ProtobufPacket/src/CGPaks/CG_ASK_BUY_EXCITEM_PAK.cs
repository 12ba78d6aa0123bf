/// <summary>
/// Wraps CG_ASK_BUY_EXCITEM; its message ID is MessageID.CGMessageID.CG_ASK_BUY_EXCITEM.
/// </summary>
public class CG_ASK_BUY_EXCITEM_PAK : ProtoPacket
{
    /// <summary>
    /// Created inline and never replaced here, so this field is what GetPacketArray always
    /// serializes.
    /// </summary>
    ProtobufPacket.CG_ASK_BUY_EXCITEM m_packet = new ProtobufPacket.CG_ASK_BUY_EXCITEM();

    public ProtobufPacket.CG_ASK_BUY_EXCITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_BUY_EXCITEM;
    }

    public override byte[] GetPacketArray()
    {
        // Returns only the message body's bytes, taken from m_packet at the moment of the call.
        return ProtobufPacket.CG_ASK_BUY_EXCITEM.SerializeToBytes(m_packet);
    }
}
