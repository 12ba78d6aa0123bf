/// <summary>
/// Wraps CG_EXAM_SELECTCATEGORY; its message ID is MessageID.CGMessageID.CG_EXAM_SELECTCATEGORY.
/// </summary>
public class CG_EXAM_SELECTCATEGORY_PAK : ProtoPacket
{
    /// <summary>
    /// Made once with the wrapper; with no setter on data, it is never swapped or null.
    /// </summary>
    ProtobufPacket.CG_EXAM_SELECTCATEGORY m_packet = new ProtobufPacket.CG_EXAM_SELECTCATEGORY();

    public ProtobufPacket.CG_EXAM_SELECTCATEGORY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit in Int16 for this cast to be exact.
        return (System.Int16)MessageID.CGMessageID.CG_EXAM_SELECTCATEGORY;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes m_packet as it is at call time, so fill data beforehand.
        return ProtobufPacket.CG_EXAM_SELECTCATEGORY.SerializeToBytes(m_packet);
    }
}
