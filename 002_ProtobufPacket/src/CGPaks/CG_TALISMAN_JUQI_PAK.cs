/// <summary>
/// Wraps CG_TALISMAN_JUQI; its message ID is MessageID.CGMessageID.CG_TALISMAN_JUQI.
/// </summary>
public class CG_TALISMAN_JUQI_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never reassigned within this class.
    /// </summary>
    ProtobufPacket.CG_TALISMAN_JUQI m_packet = new ProtobufPacket.CG_TALISMAN_JUQI();

    public ProtobufPacket.CG_TALISMAN_JUQI data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TALISMAN_JUQI;
    }

    /// <summary>
    /// Serializes whatever m_packet holds when called; fill it through data beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TALISMAN_JUQI.SerializeToBytes(m_packet);
    }
}
