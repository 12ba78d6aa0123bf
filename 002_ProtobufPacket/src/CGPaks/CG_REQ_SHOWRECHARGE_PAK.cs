/// <summary>
/// Wraps CG_REQ_SHOWRECHARGE; its message ID is MessageID.CGMessageID.CG_REQ_SHOWRECHARGE.
/// </summary>
public class CG_REQ_SHOWRECHARGE_PAK : ProtoPacket
{
    /// <summary>
    /// Each instance of the wrapper starts with its own fresh message object.
    /// </summary>
    ProtobufPacket.CG_REQ_SHOWRECHARGE m_packet = new ProtobufPacket.CG_REQ_SHOWRECHARGE();

    /// <summary>
    /// No setter exists, so the message cannot be swapped; edit its fields in place.
    /// </summary>
    public ProtobufPacket.CG_REQ_SHOWRECHARGE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_SHOWRECHARGE;
    }

    /// <summary>
    /// Turns m_packet into bytes as it stands when the method runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_SHOWRECHARGE.SerializeToBytes(m_packet);
    }
}
