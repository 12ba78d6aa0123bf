/// <summary>
/// Wraps CG_ADDFRIEND; its message ID is MessageID.CGMessageID.CG_ADDFRIEND.
/// </summary>
public class CG_ADDFRIEND_PAK : ProtoPacket
{
    /// <summary>
    /// The only message this wrapper holds; it is built inline, so data returns it without any null
    /// check.
    /// </summary>
    ProtobufPacket.CG_ADDFRIEND m_packet = new ProtobufPacket.CG_ADDFRIEND();

    public ProtobufPacket.CG_ADDFRIEND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ADDFRIEND;
    }

    public override byte[] GetPacketArray()
    {
        // Serialization goes through the message type's static helper, with m_packet as its
        // argument, at the moment of the call.
        return ProtobufPacket.CG_ADDFRIEND.SerializeToBytes(m_packet);
    }
}
