/// <summary>
/// Wraps CG_RESET_POINT_FELLOW; its message ID is MessageID.CGMessageID.CG_RESET_POINT_FELLOW.
/// </summary>
public class CG_RESET_POINT_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the single message this wrapper sends; created at construction.
    /// </summary>
    ProtobufPacket.CG_RESET_POINT_FELLOW m_packet = new ProtobufPacket.CG_RESET_POINT_FELLOW();

    /// <summary>
    /// Same instance on every call, so writes through data persist until serialization.
    /// </summary>
    public ProtobufPacket.CG_RESET_POINT_FELLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_RESET_POINT_FELLOW;
    }

    /// <summary>
    /// Bytes follow m_packet's fields at the moment of the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_RESET_POINT_FELLOW.SerializeToBytes(m_packet);
    }
}
