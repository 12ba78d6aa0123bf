/// <summary>
/// Wraps CG_REQ_CHUANGONG_ADDMISSION; its message ID is MessageID.CGMessageID.CG_REQ_CHUANGONG_ADDMISSION.
/// </summary>
public class CG_REQ_CHUANGONG_ADDMISSION_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the single message that data exposes and GetPacketArray serializes for this packet
    /// object.
    /// </summary>
    ProtobufPacket.CG_REQ_CHUANGONG_ADDMISSION m_packet = new ProtobufPacket.CG_REQ_CHUANGONG_ADDMISSION();

    public ProtobufPacket.CG_REQ_CHUANGONG_ADDMISSION data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHUANGONG_ADDMISSION;
    }

    public override byte[] GetPacketArray()
    {
        // Passes the current m_packet to its generated type's static serializer, so the result
        // follows the message's state at call time.
        return ProtobufPacket.CG_REQ_CHUANGONG_ADDMISSION.SerializeToBytes(m_packet);
    }
}
