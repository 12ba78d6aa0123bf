/// <summary>
/// Wraps CG_REQ_GET_JUSTICEOREVIL_REWARD; its message ID is MessageID.CGMessageID.CG_REQ_GET_JUSTICEOREVIL_REWARD.
/// </summary>
public class CG_REQ_GET_JUSTICEOREVIL_REWARD_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is created at construction and is never reassigned in this class.
    /// </summary>
    ProtobufPacket.CG_REQ_GET_JUSTICEOREVIL_REWARD m_packet = new ProtobufPacket.CG_REQ_GET_JUSTICEOREVIL_REWARD();

    /// <summary>
    /// Read-only accessor returning the same instance on each call; set request fields through it.
    /// </summary>
    public ProtobufPacket.CG_REQ_GET_JUSTICEOREVIL_REWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_GET_JUSTICEOREVIL_REWARD;
    }

    /// <summary>
    /// Serializes m_packet, so fields must be filled through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_GET_JUSTICEOREVIL_REWARD.SerializeToBytes(m_packet);
    }
}
