/// <summary>
/// Wraps CG_PLAYSTORY_OVER; its message ID is MessageID.CGMessageID.CG_PLAYSTORY_OVER.
/// </summary>
public class CG_PLAYSTORY_OVER_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message read through data and turned into bytes by GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_PLAYSTORY_OVER m_packet = new ProtobufPacket.CG_PLAYSTORY_OVER();

    public ProtobufPacket.CG_PLAYSTORY_OVER data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed for this type and does not depend on the message contents.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_PLAYSTORY_OVER;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_PLAYSTORY_OVER.SerializeToBytes(m_packet);
    }
}
