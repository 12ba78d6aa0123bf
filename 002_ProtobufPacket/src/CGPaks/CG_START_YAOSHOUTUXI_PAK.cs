/// <summary>
/// Wraps CG_START_YAOSHOUTUXI; its message ID is MessageID.CGMessageID.CG_START_YAOSHOUTUXI.
/// </summary>
public class CG_START_YAOSHOUTUXI_PAK : ProtoPacket
{
    /// <summary>
    /// Field initializer gives each wrapper a non-null message before any use of data.
    /// </summary>
    ProtobufPacket.CG_START_YAOSHOUTUXI m_packet = new ProtobufPacket.CG_START_YAOSHOUTUXI();

    /// <summary>
    /// No setter, so callers change fields on this object in place.
    /// </summary>
    public ProtobufPacket.CG_START_YAOSHOUTUXI data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_START_YAOSHOUTUXI;
    }

    /// <summary>
    /// Output reflects fields set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_START_YAOSHOUTUXI.SerializeToBytes(m_packet);
    }
}
