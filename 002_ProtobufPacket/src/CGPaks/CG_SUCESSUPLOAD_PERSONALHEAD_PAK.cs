/// <summary>
/// Wraps CG_SUCESSUPLOAD_PERSONALHEAD; its message ID is MessageID.CGMessageID.CG_SUCESSUPLOAD_PERSONALHEAD.
/// </summary>
public class CG_SUCESSUPLOAD_PERSONALHEAD_PAK : ProtoPacket
{
    /// <summary>
    /// Built together with the wrapper and never reassigned, so data always returns a ready
    /// message, not null.
    /// </summary>
    ProtobufPacket.CG_SUCESSUPLOAD_PERSONALHEAD m_packet = new ProtobufPacket.CG_SUCESSUPLOAD_PERSONALHEAD();

    public ProtobufPacket.CG_SUCESSUPLOAD_PERSONALHEAD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SUCESSUPLOAD_PERSONALHEAD;
    }

    /// <summary>
    /// Serializes m_packet as it is at call time; set fields through data before calling.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SUCESSUPLOAD_PERSONALHEAD.SerializeToBytes(m_packet);
    }
}
