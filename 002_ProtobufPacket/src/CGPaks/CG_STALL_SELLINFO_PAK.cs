/// <summary>
/// Wraps CG_STALL_SELLINFO; its message ID is MessageID.CGMessageID.CG_STALL_SELLINFO.
/// </summary>
public class CG_STALL_SELLINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper holds one message, created by this initializer and never reassigned.
    /// </summary>
    ProtobufPacket.CG_STALL_SELLINFO m_packet = new ProtobufPacket.CG_STALL_SELLINFO();

    /// <summary>
    /// Read-only; edits go to this same instance and reach serialization.
    /// </summary>
    public ProtobufPacket.CG_STALL_SELLINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_SELLINFO;
    }

    /// <summary>
    /// Bytes reflect m_packet's state when called.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_SELLINFO.SerializeToBytes(m_packet);
    }
}
