/// <summary>
/// Wraps CG_MISSION_ACCEPT; its message ID is MessageID.CGMessageID.CG_MISSION_ACCEPT.
/// </summary>
public class CG_MISSION_ACCEPT_PAK : ProtoPacket
{
    /// <summary>
    /// Created once along with the packet object; nothing in this class assigns m_packet a new
    /// message afterwards.
    /// </summary>
    ProtobufPacket.CG_MISSION_ACCEPT m_packet = new ProtobufPacket.CG_MISSION_ACCEPT();

    public ProtobufPacket.CG_MISSION_ACCEPT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MISSION_ACCEPT;
    }

    public override byte[] GetPacketArray()
    {
        // Produces bytes from m_packet's state at call time; this class keeps no cached copy
        // between calls.
        return ProtobufPacket.CG_MISSION_ACCEPT.SerializeToBytes(m_packet);
    }
}
