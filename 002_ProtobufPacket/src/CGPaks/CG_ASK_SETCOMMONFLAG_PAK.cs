/// <summary>
/// Wraps CG_ASK_SETCOMMONFLAG; its message ID is MessageID.CGMessageID.CG_ASK_SETCOMMONFLAG.
/// </summary>
public class CG_ASK_SETCOMMONFLAG_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction and shared by data and GetPacketArray, so both always see one
    /// object.
    /// </summary>
    ProtobufPacket.CG_ASK_SETCOMMONFLAG m_packet = new ProtobufPacket.CG_ASK_SETCOMMONFLAG();

    public ProtobufPacket.CG_ASK_SETCOMMONFLAG data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is the enum member cast to Int16, whatever the payload holds.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_SETCOMMONFLAG;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes come from the current message state; set fields through data first.
        return ProtobufPacket.CG_ASK_SETCOMMONFLAG.SerializeToBytes(m_packet);
    }
}
