/// <summary>
/// Wraps CG_TRANSSTONE_USE; its message ID is MessageID.CGMessageID.CG_TRANSSTONE_USE.
/// </summary>
public class CG_TRANSSTONE_USE_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper; callers change its fields, never the reference.
    /// </summary>
    ProtobufPacket.CG_TRANSSTONE_USE m_packet = new ProtobufPacket.CG_TRANSSTONE_USE();

    public ProtobufPacket.CG_TRANSSTONE_USE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TRANSSTONE_USE;
    }

    /// <summary>
    /// Output reflects whatever was set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TRANSSTONE_USE.SerializeToBytes(m_packet);
    }
}
