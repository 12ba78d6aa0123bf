/// <summary>
/// Wraps CG_RELEASE_FELLOW; its message ID is MessageID.CGMessageID.CG_RELEASE_FELLOW.
/// </summary>
public class CG_RELEASE_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the packet object and not reassigned anywhere in this class.
    /// </summary>
    ProtobufPacket.CG_RELEASE_FELLOW m_packet = new ProtobufPacket.CG_RELEASE_FELLOW();

    public ProtobufPacket.CG_RELEASE_FELLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_RELEASE_FELLOW;
    }

    public override byte[] GetPacketArray()
    {
        // Delegates to the generated type's static serializer, passing the current m_packet.
        return ProtobufPacket.CG_RELEASE_FELLOW.SerializeToBytes(m_packet);
    }
}
