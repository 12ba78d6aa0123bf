/// <summary>
/// Wraps CG_CALL_FELLOW; its message ID is MessageID.CGMessageID.CG_CALL_FELLOW.
/// </summary>
public class CG_CALL_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// Created eagerly and never reassigned, so data always hands back this message.
    /// </summary>
    ProtobufPacket.CG_CALL_FELLOW m_packet = new ProtobufPacket.CG_CALL_FELLOW();

    public ProtobufPacket.CG_CALL_FELLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CALL_FELLOW;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as they are now, so populate them through data first.
        return ProtobufPacket.CG_CALL_FELLOW.SerializeToBytes(m_packet);
    }
}
