/// <summary>
/// Wraps CG_CDKEY_APPLY; its message ID is MessageID.CGMessageID.CG_CDKEY_APPLY.
/// </summary>
public class CG_CDKEY_APPLY_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction and never replaced afterwards.
    /// </summary>
    ProtobufPacket.CG_CDKEY_APPLY m_packet = new ProtobufPacket.CG_CDKEY_APPLY();

    public ProtobufPacket.CG_CDKEY_APPLY data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Narrows the enum member to Int16 to fit the base signature, whatever the payload holds.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CDKEY_APPLY;
    }

    public override byte[] GetPacketArray()
    {
        // Converts the current message state to bytes, so set fields through data first.
        return ProtobufPacket.CG_CDKEY_APPLY.SerializeToBytes(m_packet);
    }
}
