/// <summary>
/// Wraps CG_GUILDWAR_REQ_PRACTICE; its message ID is MessageID.CGMessageID.CG_GUILDWAR_REQ_PRACTICE.
/// </summary>
public class CG_GUILDWAR_REQ_PRACTICE_PAK : ProtoPacket
{
    /// <summary>
    /// Holds one message per wrapper, made by the field initializer, which data exposes and
    /// GetPacketArray serializes.
    /// </summary>
    ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE m_packet = new ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE();

    public ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILDWAR_REQ_PRACTICE;
    }

    /// <summary>
    /// Nothing is cached here, so the returned array is built from m_packet as it is at the moment
    /// of each call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILDWAR_REQ_PRACTICE.SerializeToBytes(m_packet);
    }
}
