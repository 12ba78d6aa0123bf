/// <summary>
/// Wraps CG_GET_MONEYTREE_REWARD; its message ID is MessageID.CGMessageID.CG_GET_MONEYTREE_REWARD.
/// </summary>
public class CG_GET_MONEYTREE_REWARD_PAK : ProtoPacket
{
    /// <summary>
    /// The one message object per wrapper instance is the shared state behind both the data getter
    /// and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_GET_MONEYTREE_REWARD m_packet = new ProtobufPacket.CG_GET_MONEYTREE_REWARD();

    public ProtobufPacket.CG_GET_MONEYTREE_REWARD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns a constant for this class, and the enum member is cast down to the 16-bit ID type
    /// used by ProtoPacket.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GET_MONEYTREE_REWARD;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GET_MONEYTREE_REWARD.SerializeToBytes(m_packet);
    }
}
