/// <summary>
/// Wraps CG_FELLOW_LEVELUP_SKILL; its message ID is MessageID.CGMessageID.CG_FELLOW_LEVELUP_SKILL.
/// </summary>
public class CG_FELLOW_LEVELUP_SKILL_PAK : ProtoPacket
{
    /// <summary>
    /// Created once with the wrapper; with no setter on data, it is never swapped or null.
    /// </summary>
    ProtobufPacket.CG_FELLOW_LEVELUP_SKILL m_packet = new ProtobufPacket.CG_FELLOW_LEVELUP_SKILL();

    public ProtobufPacket.CG_FELLOW_LEVELUP_SKILL data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit the Int16 range for this cast to keep it.
        return (System.Int16)MessageID.CGMessageID.CG_FELLOW_LEVELUP_SKILL;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as they are at call time; populate data before calling.
        return ProtobufPacket.CG_FELLOW_LEVELUP_SKILL.SerializeToBytes(m_packet);
    }
}
