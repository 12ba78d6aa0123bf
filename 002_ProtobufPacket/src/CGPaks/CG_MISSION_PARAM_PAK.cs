/// <summary>
/// Wraps CG_MISSION_PARAM; its message ID is MessageID.CGMessageID.CG_MISSION_PARAM.
/// </summary>
public class CG_MISSION_PARAM_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that both data and GetPacketArray work on, created with the packet object.
    /// </summary>
    ProtobufPacket.CG_MISSION_PARAM m_packet = new ProtobufPacket.CG_MISSION_PARAM();

    public ProtobufPacket.CG_MISSION_PARAM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MISSION_PARAM;
    }

    /// <summary>
    /// The bytes reflect m_packet as it is at call time, since nothing is cached between calls.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MISSION_PARAM.SerializeToBytes(m_packet);
    }
}
