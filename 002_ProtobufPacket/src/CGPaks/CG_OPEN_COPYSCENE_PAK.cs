/// <summary>
/// Wraps CG_OPEN_COPYSCENE; its message ID is MessageID.CGMessageID.CG_OPEN_COPYSCENE.
/// </summary>
public class CG_OPEN_COPYSCENE_PAK : ProtoPacket
{
    /// <summary>
    /// Built once with the packet object; no code in this class replaces it.
    /// </summary>
    ProtobufPacket.CG_OPEN_COPYSCENE m_packet = new ProtobufPacket.CG_OPEN_COPYSCENE();

    public ProtobufPacket.CG_OPEN_COPYSCENE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_OPEN_COPYSCENE;
    }

    /// <summary>
    /// Nothing is cached, so every call serializes m_packet again from its present field values.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_OPEN_COPYSCENE.SerializeToBytes(m_packet);
    }
}
