/// <summary>
/// Wraps CG_WEDDING_REQ_BONUSBOX; its message ID is MessageID.CGMessageID.CG_WEDDING_REQ_BONUSBOX.
/// </summary>
public class CG_WEDDING_REQ_BONUSBOX_PAK : ProtoPacket
{
    /// <summary>
    /// Created once per pak and exposed through data, which has no setter.
    /// </summary>
    ProtobufPacket.CG_WEDDING_REQ_BONUSBOX m_packet = new ProtobufPacket.CG_WEDDING_REQ_BONUSBOX();

    public ProtobufPacket.CG_WEDDING_REQ_BONUSBOX data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_WEDDING_REQ_BONUSBOX;
    }

    /// <summary>
    /// Serializes m_packet now; edits made through data afterwards need another call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_WEDDING_REQ_BONUSBOX.SerializeToBytes(m_packet);
    }
}
