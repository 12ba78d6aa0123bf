/// <summary>
/// Wraps CG_LEAVE_COPYSCENE; its message ID is MessageID.CGMessageID.CG_LEAVE_COPYSCENE.
/// </summary>
public class CG_LEAVE_COPYSCENE_PAK : ProtoPacket
{
    /// <summary>
    /// Built together with the wrapper, this message instance is the only state behind data and
    /// GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_LEAVE_COPYSCENE m_packet = new ProtobufPacket.CG_LEAVE_COPYSCENE();

    public ProtobufPacket.CG_LEAVE_COPYSCENE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_LEAVE_COPYSCENE;
    }

    /// <summary>
    /// Each call encodes m_packet anew through the type's static SerializeToBytes, and no result is
    /// stored afterwards.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LEAVE_COPYSCENE.SerializeToBytes(m_packet);
    }
}
