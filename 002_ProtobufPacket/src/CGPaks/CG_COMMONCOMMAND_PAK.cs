/// <summary>
/// Wraps CG_COMMONCOMMAND; its message ID is MessageID.CGMessageID.CG_COMMONCOMMAND.
/// </summary>
public class CG_COMMONCOMMAND_PAK : ProtoPacket
{
    /// <summary>
    /// Built once and never reassigned, so data always returns this same message.
    /// </summary>
    ProtobufPacket.CG_COMMONCOMMAND m_packet = new ProtobufPacket.CG_COMMONCOMMAND();

    public ProtobufPacket.CG_COMMONCOMMAND data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value needs to fit in Int16 for this cast.
        return (System.Int16)MessageID.CGMessageID.CG_COMMONCOMMAND;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current fields; set them through data before this runs.
        return ProtobufPacket.CG_COMMONCOMMAND.SerializeToBytes(m_packet);
    }
}
