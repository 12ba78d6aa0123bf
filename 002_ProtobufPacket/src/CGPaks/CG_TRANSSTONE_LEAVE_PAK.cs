/// <summary>
/// Wraps CG_TRANSSTONE_LEAVE; its message ID is MessageID.CGMessageID.CG_TRANSSTONE_LEAVE.
/// </summary>
public class CG_TRANSSTONE_LEAVE_PAK : ProtoPacket
{
    /// <summary>
    /// Created when the pak is built, so data never yields null.
    /// </summary>
    ProtobufPacket.CG_TRANSSTONE_LEAVE m_packet = new ProtobufPacket.CG_TRANSSTONE_LEAVE();

    public ProtobufPacket.CG_TRANSSTONE_LEAVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TRANSSTONE_LEAVE;
    }

    /// <summary>
    /// Produces bytes from the current m_packet, after any edits made through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TRANSSTONE_LEAVE.SerializeToBytes(m_packet);
    }
}
