/// <summary>
/// Wraps CG_QIANKUNDAI_MAKE; its message ID is MessageID.CGMessageID.CG_QIANKUNDAI_MAKE.
/// </summary>
public class CG_QIANKUNDAI_MAKE_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the packet object; nothing in this class assigns it again.
    /// </summary>
    ProtobufPacket.CG_QIANKUNDAI_MAKE m_packet = new ProtobufPacket.CG_QIANKUNDAI_MAKE();

    public ProtobufPacket.CG_QIANKUNDAI_MAKE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_QIANKUNDAI_MAKE;
    }

    /// <summary>
    /// Each call serializes m_packet afresh, so fields set before the call are reflected in the
    /// bytes.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_QIANKUNDAI_MAKE.SerializeToBytes(m_packet);
    }
}
