/// <summary>
/// Wraps CG_REQ_CHUANGONG_TAKEMISSION; its message ID is MessageID.CGMessageID.CG_REQ_CHUANGONG_TAKEMISSION.
/// </summary>
public class CG_REQ_CHUANGONG_TAKEMISSION_PAK : ProtoPacket
{
    /// <summary>
    /// Field initializer gives every wrapper its own empty message to fill before sending.
    /// </summary>
    ProtobufPacket.CG_REQ_CHUANGONG_TAKEMISSION m_packet = new ProtobufPacket.CG_REQ_CHUANGONG_TAKEMISSION();

    public ProtobufPacket.CG_REQ_CHUANGONG_TAKEMISSION data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Paired with GetPacketArray as the two ProtoPacket overrides; the ID names the payload type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHUANGONG_TAKEMISSION;
    }

    /// <summary>
    /// Reads m_packet at call time, so edits made through data beforehand are included.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHUANGONG_TAKEMISSION.SerializeToBytes(m_packet);
    }
}
