/// <summary>
/// Wraps CG_LOVEWALL_APPLY; its message ID is MessageID.CGMessageID.CG_LOVEWALL_APPLY.
/// </summary>
public class CG_LOVEWALL_APPLY_PAK : ProtoPacket
{
    /// <summary>
    /// This field is created with each wrapper and is the only object that data returns and
    /// GetPacketArray encodes.
    /// </summary>
    ProtobufPacket.CG_LOVEWALL_APPLY m_packet = new ProtobufPacket.CG_LOVEWALL_APPLY();

    public ProtobufPacket.CG_LOVEWALL_APPLY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LOVEWALL_APPLY;
    }

    /// <summary>
    /// Every call produces fresh bytes from the current m_packet through its type's
    /// SerializeToBytes.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LOVEWALL_APPLY.SerializeToBytes(m_packet);
    }
}
