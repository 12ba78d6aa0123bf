/// <summary>
/// Wraps CG_SPIRITS_TRAIN; its message ID is MessageID.CGMessageID.CG_SPIRITS_TRAIN.
/// </summary>
public class CG_SPIRITS_TRAIN_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns one message, created here.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_TRAIN m_packet = new ProtobufPacket.CG_SPIRITS_TRAIN();

    /// <summary>
    /// Returns the stored instance so callers can set fields before sending.
    /// </summary>
    public ProtobufPacket.CG_SPIRITS_TRAIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_TRAIN;
    }

    /// <summary>
    /// Output reflects whatever was set through data beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_TRAIN.SerializeToBytes(m_packet);
    }
}
