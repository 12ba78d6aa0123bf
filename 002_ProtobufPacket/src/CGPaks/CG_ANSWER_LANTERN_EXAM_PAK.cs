/// <summary>
/// Wraps CG_ANSWER_LANTERN_EXAM; its message ID is MessageID.CGMessageID.CG_ANSWER_LANTERN_EXAM.
/// </summary>
public class CG_ANSWER_LANTERN_EXAM_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated together with the wrapper; data has only a getter, so outside code cannot swap in
    /// a different message.
    /// </summary>
    ProtobufPacket.CG_ANSWER_LANTERN_EXAM m_packet = new ProtobufPacket.CG_ANSWER_LANTERN_EXAM();

    public ProtobufPacket.CG_ANSWER_LANTERN_EXAM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ANSWER_LANTERN_EXAM;
    }

    public override byte[] GetPacketArray()
    {
        // The returned bytes reflect m_packet only as of this call, so set every field before
        // calling it.
        return ProtobufPacket.CG_ANSWER_LANTERN_EXAM.SerializeToBytes(m_packet);
    }
}
