/// <summary>
/// Wraps CG_EXAM_ANSWERQUESTION; its message ID is MessageID.CGMessageID.CG_EXAM_ANSWERQUESTION.
/// </summary>
public class CG_EXAM_ANSWERQUESTION_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and never replaced, so data never hands out null.
    /// </summary>
    ProtobufPacket.CG_EXAM_ANSWERQUESTION m_packet = new ProtobufPacket.CG_EXAM_ANSWERQUESTION();

    public ProtobufPacket.CG_EXAM_ANSWERQUESTION data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value has to fit in Int16 for this cast to keep it intact.
        return (System.Int16)MessageID.CGMessageID.CG_EXAM_ANSWERQUESTION;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as they are at call time; populate data before calling.
        return ProtobufPacket.CG_EXAM_ANSWERQUESTION.SerializeToBytes(m_packet);
    }
}
