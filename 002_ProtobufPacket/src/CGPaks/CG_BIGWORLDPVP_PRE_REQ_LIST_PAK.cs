/// <summary>
/// Wraps CG_BIGWORLDPVP_PRE_REQ_LIST; its message ID is MessageID.CGMessageID.CG_BIGWORLDPVP_PRE_REQ_LIST.
/// </summary>
public class CG_BIGWORLDPVP_PRE_REQ_LIST_PAK : ProtoPacket
{
    /// <summary>
    /// Created at construction and never swapped, so data always hands back this instance.
    /// </summary>
    ProtobufPacket.CG_BIGWORLDPVP_PRE_REQ_LIST m_packet = new ProtobufPacket.CG_BIGWORLDPVP_PRE_REQ_LIST();

    public ProtobufPacket.CG_BIGWORLDPVP_PRE_REQ_LIST data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The returned short is the enum member cast to Int16, fixed for this wrapper type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BIGWORLDPVP_PRE_REQ_LIST;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes reflect the message at call time, including fields set through data beforehand.
        return ProtobufPacket.CG_BIGWORLDPVP_PRE_REQ_LIST.SerializeToBytes(m_packet);
    }
}
