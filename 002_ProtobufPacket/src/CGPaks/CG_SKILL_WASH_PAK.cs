/// <summary>
/// Wraps CG_SKILL_WASH; its message ID is MessageID.CGMessageID.CG_SKILL_WASH.
/// </summary>
public class CG_SKILL_WASH_PAK : ProtoPacket
{
    /// <summary>
    /// Field initializer gives each wrapper a non-null message to fill.
    /// </summary>
    ProtobufPacket.CG_SKILL_WASH m_packet = new ProtobufPacket.CG_SKILL_WASH();

    /// <summary>
    /// Returns the stored object; changes through it reach the serialized bytes.
    /// </summary>
    public ProtobufPacket.CG_SKILL_WASH data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SKILL_WASH;
    }

    /// <summary>
    /// Serializes the current state of m_packet.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SKILL_WASH.SerializeToBytes(m_packet);
    }
}
