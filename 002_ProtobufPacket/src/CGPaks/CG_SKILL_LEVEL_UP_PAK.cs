/// <summary>
/// Wraps CG_SKILL_LEVEL_UP; its message ID is MessageID.CGMessageID.CG_SKILL_LEVEL_UP.
/// </summary>
public class CG_SKILL_LEVEL_UP_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized with the wrapper, so data is usable straight after construction.
    /// </summary>
    ProtobufPacket.CG_SKILL_LEVEL_UP m_packet = new ProtobufPacket.CG_SKILL_LEVEL_UP();

    public ProtobufPacket.CG_SKILL_LEVEL_UP data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The constant cast means an enum value beyond Int16's range is a build error, not a wrap.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SKILL_LEVEL_UP;
    }

    /// <summary>
    /// Serializes m_packet's current fields.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SKILL_LEVEL_UP.SerializeToBytes(m_packet);
    }
}
