/// <summary>
/// Wraps CG_TALISMAN_FIVEELEM_LEVELUP; its message ID is MessageID.CGMessageID.CG_TALISMAN_FIVEELEM_LEVELUP.
/// </summary>
public class CG_TALISMAN_FIVEELEM_LEVELUP_PAK : ProtoPacket
{
    /// <summary>
    /// Created once per wrapper; callers fill it through data rather than assigning a new one.
    /// </summary>
    ProtobufPacket.CG_TALISMAN_FIVEELEM_LEVELUP m_packet = new ProtobufPacket.CG_TALISMAN_FIVEELEM_LEVELUP();

    public ProtobufPacket.CG_TALISMAN_FIVEELEM_LEVELUP data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Cast to System.Int16 because the ProtoPacket override returns that type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMAN_FIVEELEM_LEVELUP;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMAN_FIVEELEM_LEVELUP.SerializeToBytes(m_packet);
    }
}
