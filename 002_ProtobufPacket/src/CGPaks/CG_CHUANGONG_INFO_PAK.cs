/// <summary>
/// Wraps CG_CHUANGONG_INFO; its message ID is MessageID.CGMessageID.CG_CHUANGONG_INFO.
/// </summary>
public class CG_CHUANGONG_INFO_PAK : ProtoPacket
{
    /// <summary>
    /// No setter exists, so this wrapper keeps the message it created for its whole life.
    /// </summary>
    ProtobufPacket.CG_CHUANGONG_INFO m_packet = new ProtobufPacket.CG_CHUANGONG_INFO();

    public ProtobufPacket.CG_CHUANGONG_INFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast to Int16 is exact only while the enum value fits that range.
        return (System.Int16)MessageID.CGMessageID.CG_CHUANGONG_INFO;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current field values, so populate data before calling this.
        return ProtobufPacket.CG_CHUANGONG_INFO.SerializeToBytes(m_packet);
    }
}
