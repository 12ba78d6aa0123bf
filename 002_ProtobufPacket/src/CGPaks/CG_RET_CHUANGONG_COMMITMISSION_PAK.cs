/// <summary>
/// Wraps CG_RET_CHUANGONG_COMMITMISSION; its message ID is MessageID.CGMessageID.CG_RET_CHUANGONG_COMMITMISSION.
/// </summary>
public class CG_RET_CHUANGONG_COMMITMISSION_PAK : ProtoPacket
{
    /// <summary>
    /// A fresh message per wrapper; data returns this object for callers to populate.
    /// </summary>
    ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION m_packet = new ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION();

    public ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Constant narrowing to Int16 is checked by the compiler, so the enum value must fit.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_RET_CHUANGONG_COMMITMISSION;
    }

    /// <summary>
    /// Output reflects fields set through data before this call, not at construction.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_RET_CHUANGONG_COMMITMISSION.SerializeToBytes(m_packet);
    }
}
