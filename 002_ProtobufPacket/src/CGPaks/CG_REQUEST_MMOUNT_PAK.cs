/// <summary>
/// Wraps CG_REQUEST_MMOUNT; its message ID is MessageID.CGMessageID.CG_REQUEST_MMOUNT.
/// </summary>
public class CG_REQUEST_MMOUNT_PAK : ProtoPacket
{
    /// <summary>
    /// Built once with the packet object and never reassigned in this class.
    /// </summary>
    ProtobufPacket.CG_REQUEST_MMOUNT m_packet = new ProtobufPacket.CG_REQUEST_MMOUNT();

    public ProtobufPacket.CG_REQUEST_MMOUNT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQUEST_MMOUNT;
    }

    /// <summary>
    /// Produces bytes from m_packet's field values at the moment of the call; this class caches
    /// nothing.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQUEST_MMOUNT.SerializeToBytes(m_packet);
    }
}
