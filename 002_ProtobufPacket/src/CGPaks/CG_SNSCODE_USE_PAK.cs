/// <summary>
/// Wraps CG_SNSCODE_USE; its message ID is MessageID.CGMessageID.CG_SNSCODE_USE.
/// </summary>
public class CG_SNSCODE_USE_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created here; data returns this same object.
    /// </summary>
    ProtobufPacket.CG_SNSCODE_USE m_packet = new ProtobufPacket.CG_SNSCODE_USE();

    public ProtobufPacket.CG_SNSCODE_USE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Checked constant cast: the enum value must fit in Int16 or compilation fails.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SNSCODE_USE;
    }

    /// <summary>
    /// Serializes m_packet as currently filled.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SNSCODE_USE.SerializeToBytes(m_packet);
    }
}
