/// <summary>
/// Wraps CG_TEAM_HANREN; its message ID is MessageID.CGMessageID.CG_TEAM_HANREN.
/// </summary>
public class CG_TEAM_HANREN_PAK : ProtoPacket
{
    /// <summary>
    /// Constructed with the wrapper; only its fields change, not the reference.
    /// </summary>
    ProtobufPacket.CG_TEAM_HANREN m_packet = new ProtobufPacket.CG_TEAM_HANREN();

    public ProtobufPacket.CG_TEAM_HANREN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TEAM_HANREN;
    }

    /// <summary>
    /// Serializes m_packet at call time, including every edit made through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TEAM_HANREN.SerializeToBytes(m_packet);
    }
}
