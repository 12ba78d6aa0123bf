/// <summary>
/// Wraps CG_TRAIN_FELLOW; its message ID is MessageID.CGMessageID.CG_TRAIN_FELLOW.
/// </summary>
public class CG_TRAIN_FELLOW_PAK : ProtoPacket
{
    /// <summary>
    /// Each pak owns one message created here and never reassigned.
    /// </summary>
    ProtobufPacket.CG_TRAIN_FELLOW m_packet = new ProtobufPacket.CG_TRAIN_FELLOW();

    public ProtobufPacket.CG_TRAIN_FELLOW data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TRAIN_FELLOW;
    }

    /// <summary>
    /// Serializes m_packet now; later changes through data need another call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TRAIN_FELLOW.SerializeToBytes(m_packet);
    }
}
