/// <summary>
/// Wraps CG_HONGBAO_ASK_UPDATE; its message ID is MessageID.CGMessageID.CG_HONGBAO_ASK_UPDATE.
/// </summary>
public class CG_HONGBAO_ASK_UPDATE_PAK : ProtoPacket
{
    /// <summary>
    /// Holds one message per wrapper, created at construction, which data returns and
    /// GetPacketArray turns into bytes.
    /// </summary>
    ProtobufPacket.CG_HONGBAO_ASK_UPDATE m_packet = new ProtobufPacket.CG_HONGBAO_ASK_UPDATE();

    public ProtobufPacket.CG_HONGBAO_ASK_UPDATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HONGBAO_ASK_UPDATE;
    }

    /// <summary>
    /// Every call runs the static SerializeToBytes on the current m_packet, and no earlier output
    /// is reused.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HONGBAO_ASK_UPDATE.SerializeToBytes(m_packet);
    }
}
