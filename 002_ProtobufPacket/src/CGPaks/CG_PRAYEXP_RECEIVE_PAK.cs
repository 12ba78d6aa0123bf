/// <summary>
/// Wraps CG_PRAYEXP_RECEIVE; its message ID is MessageID.CGMessageID.CG_PRAYEXP_RECEIVE.
/// </summary>
public class CG_PRAYEXP_RECEIVE_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the packet object and never reassigned here, so data and GetPacketArray
    /// share one message.
    /// </summary>
    ProtobufPacket.CG_PRAYEXP_RECEIVE m_packet = new ProtobufPacket.CG_PRAYEXP_RECEIVE();

    public ProtobufPacket.CG_PRAYEXP_RECEIVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_PRAYEXP_RECEIVE;
    }

    /// <summary>
    /// Each call serializes m_packet anew, reflecting its field values at that moment.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PRAYEXP_RECEIVE.SerializeToBytes(m_packet);
    }
}
