/// <summary>
/// Wraps CG_ENTER_YAOSHOUTUXI; its message ID is MessageID.CGMessageID.CG_ENTER_YAOSHOUTUXI.
/// </summary>
public class CG_ENTER_YAOSHOUTUXI_PAK : ProtoPacket
{
    /// <summary>
    /// Made once and never replaced, so data always returns this same message.
    /// </summary>
    ProtobufPacket.CG_ENTER_YAOSHOUTUXI m_packet = new ProtobufPacket.CG_ENTER_YAOSHOUTUXI();

    public ProtobufPacket.CG_ENTER_YAOSHOUTUXI data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit the Int16 range for this cast to be exact.
        return (System.Int16)MessageID.CGMessageID.CG_ENTER_YAOSHOUTUXI;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it stands when called; set fields through data first.
        return ProtobufPacket.CG_ENTER_YAOSHOUTUXI.SerializeToBytes(m_packet);
    }
}
