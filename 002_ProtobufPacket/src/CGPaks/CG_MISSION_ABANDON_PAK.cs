/// <summary>
/// Wraps CG_MISSION_ABANDON; its message ID is MessageID.CGMessageID.CG_MISSION_ABANDON.
/// </summary>
public class CG_MISSION_ABANDON_PAK : ProtoPacket
{
    /// <summary>
    /// Holds the message that data exposes and whose serialized bytes GetPacketArray returns, one
    /// instance per packet object.
    /// </summary>
    ProtobufPacket.CG_MISSION_ABANDON m_packet = new ProtobufPacket.CG_MISSION_ABANDON();

    public ProtobufPacket.CG_MISSION_ABANDON data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MISSION_ABANDON;
    }

    /// <summary>
    /// Each call serializes m_packet anew, so fields must be set before this is called for them to
    /// appear.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MISSION_ABANDON.SerializeToBytes(m_packet);
    }
}
