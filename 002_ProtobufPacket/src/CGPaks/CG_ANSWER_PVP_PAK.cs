/// <summary>
/// Wraps CG_ANSWER_PVP; its message ID is MessageID.CGMessageID.CG_ANSWER_PVP.
/// </summary>
public class CG_ANSWER_PVP_PAK : ProtoPacket
{
    /// <summary>
    /// Created inline, so data never yields null and GetPacketArray can serialize straight away.
    /// </summary>
    ProtobufPacket.CG_ANSWER_PVP m_packet = new ProtobufPacket.CG_ANSWER_PVP();

    public ProtobufPacket.CG_ANSWER_PVP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ANSWER_PVP;
    }

    public override byte[] GetPacketArray()
    {
        // Passes m_packet to the static serializer and returns its output directly, without adding
        // any framing.
        return ProtobufPacket.CG_ANSWER_PVP.SerializeToBytes(m_packet);
    }
}
