/// <summary>
/// Wraps CG_ASKSKILLSWITCHINFO; its message ID is MessageID.CGMessageID.CG_ASKSKILLSWITCHINFO.
/// </summary>
public class CG_ASKSKILLSWITCHINFO_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated inline, so data is non-null from construction and GetPacketArray always has a
    /// message to serialize.
    /// </summary>
    ProtobufPacket.CG_ASKSKILLSWITCHINFO m_packet = new ProtobufPacket.CG_ASKSKILLSWITCHINFO();

    public ProtobufPacket.CG_ASKSKILLSWITCHINFO data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value is narrowed to Int16 to match the override's return type, so it must fit
        // that range.
        return (System.Int16)MessageID.CGMessageID.CG_ASKSKILLSWITCHINFO;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ASKSKILLSWITCHINFO.SerializeToBytes(m_packet);
    }
}
