/// <summary>
/// Wraps CG_REQ_CHUANGONG_CANCELMISSION; its message ID is MessageID.CGMessageID.CG_REQ_CHUANGONG_CANCELMISSION.
/// </summary>
public class CG_REQ_CHUANGONG_CANCELMISSION_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQ_CHUANGONG_CANCELMISSION m_packet = new ProtobufPacket.CG_REQ_CHUANGONG_CANCELMISSION();

    /// <summary>
    /// Read-only property without a setter, so the packet keeps the message it was constructed with
    /// throughout its life.
    /// </summary>
    public ProtobufPacket.CG_REQ_CHUANGONG_CANCELMISSION data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The explicit cast to Int16 keeps only the low 16 bits of the enum value under the
        // default unchecked context.
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHUANGONG_CANCELMISSION;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHUANGONG_CANCELMISSION.SerializeToBytes(m_packet);
    }
}
