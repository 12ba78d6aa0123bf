/// <summary>
/// Wraps CG_GUILD_REQ_WELFARE; its message ID is MessageID.CGMessageID.CG_GUILD_REQ_WELFARE.
/// </summary>
public class CG_GUILD_REQ_WELFARE_PAK : ProtoPacket
{
    /// <summary>
    /// The message object is created once per wrapper, and both the data property and
    /// GetPacketArray read this field.
    /// </summary>
    ProtobufPacket.CG_GUILD_REQ_WELFARE m_packet = new ProtobufPacket.CG_GUILD_REQ_WELFARE();

    public ProtobufPacket.CG_GUILD_REQ_WELFARE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// This ID is constant for the class, and the enum member is cast down to the 16-bit type that
    /// the base class expects.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GUILD_REQ_WELFARE;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GUILD_REQ_WELFARE.SerializeToBytes(m_packet);
    }
}
