/// <summary>
/// Wraps CG_SPIRITS_REPELACEATTR; its message ID is MessageID.CGMessageID.CG_SPIRITS_REPELACEATTR.
/// </summary>
public class CG_SPIRITS_REPELACEATTR_PAK : ProtoPacket
{
    /// <summary>
    /// Field initializer creates the message, so data is non-null from construction on.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_REPELACEATTR m_packet = new ProtobufPacket.CG_SPIRITS_REPELACEATTR();

    /// <summary>
    /// Read-only; fill fields on the returned instance rather than replacing it.
    /// </summary>
    public ProtobufPacket.CG_SPIRITS_REPELACEATTR data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_REPELACEATTR;
    }

    /// <summary>
    /// Serializes m_packet in its current state.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_REPELACEATTR.SerializeToBytes(m_packet);
    }
}
