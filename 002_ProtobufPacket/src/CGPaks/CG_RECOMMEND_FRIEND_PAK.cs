/// <summary>
/// Wraps CG_RECOMMEND_FRIEND; its message ID is MessageID.CGMessageID.CG_RECOMMEND_FRIEND.
/// </summary>
public class CG_RECOMMEND_FRIEND_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that data returns and GetPacketArray turns into bytes, created with the
    /// packet object.
    /// </summary>
    ProtobufPacket.CG_RECOMMEND_FRIEND m_packet = new ProtobufPacket.CG_RECOMMEND_FRIEND();

    public ProtobufPacket.CG_RECOMMEND_FRIEND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_RECOMMEND_FRIEND;
    }

    /// <summary>
    /// Serializes m_packet as it is at call time, so set its fields before calling.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_RECOMMEND_FRIEND.SerializeToBytes(m_packet);
    }
}
