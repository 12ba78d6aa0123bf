/// <summary>
/// Wraps CG_APPLY_FELLOW_TRAIN; its message ID is MessageID.CGMessageID.CG_APPLY_FELLOW_TRAIN.
/// </summary>
public class CG_APPLY_FELLOW_TRAIN_PAK : ProtoPacket
{
    /// <summary>
    /// The single message this wrapper carries; it is built once at construction and only read
    /// afterwards here.
    /// </summary>
    ProtobufPacket.CG_APPLY_FELLOW_TRAIN m_packet = new ProtobufPacket.CG_APPLY_FELLOW_TRAIN();

    public ProtobufPacket.CG_APPLY_FELLOW_TRAIN data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID is the enum value narrowed to Int16, so the enum member must fit that type's
        // range.
        return (System.Int16)MessageID.CGMessageID.CG_APPLY_FELLOW_TRAIN;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_APPLY_FELLOW_TRAIN.SerializeToBytes(m_packet);
    }
}
