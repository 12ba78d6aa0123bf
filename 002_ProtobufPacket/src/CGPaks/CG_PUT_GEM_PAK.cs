/// <summary>
/// Wraps CG_PUT_GEM; its message ID is MessageID.CGMessageID.CG_PUT_GEM.
/// </summary>
public class CG_PUT_GEM_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that data exposes and GetPacketArray serializes.
    /// </summary>
    ProtobufPacket.CG_PUT_GEM m_packet = new ProtobufPacket.CG_PUT_GEM();

    public ProtobufPacket.CG_PUT_GEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_PUT_GEM;
    }

    public override byte[] GetPacketArray()
    {
        // Produces bytes from m_packet's state at the time of the call.
        return ProtobufPacket.CG_PUT_GEM.SerializeToBytes(m_packet);
    }
}
