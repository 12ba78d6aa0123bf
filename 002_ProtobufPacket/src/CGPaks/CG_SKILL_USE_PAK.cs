/// <summary>
/// Wraps CG_SKILL_USE; its message ID is MessageID.CGMessageID.CG_SKILL_USE.
/// </summary>
public class CG_SKILL_USE_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns one message instance, created at construction.
    /// </summary>
    ProtobufPacket.CG_SKILL_USE m_packet = new ProtobufPacket.CG_SKILL_USE();

    /// <summary>
    /// Read-only accessor; fill the returned object before calling GetPacketArray.
    /// </summary>
    public ProtobufPacket.CG_SKILL_USE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SKILL_USE;
    }

    /// <summary>
    /// Output reflects m_packet when this method runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SKILL_USE.SerializeToBytes(m_packet);
    }
}
