/// <summary>
/// Wraps CG_ASK_COLLECT; its message ID is MessageID.CGMessageID.CG_ASK_COLLECT.
/// </summary>
public class CG_ASK_COLLECT_PAK : ProtoPacket
{
    /// <summary>
    /// The wrapper's message object, built once with the wrapper and read by GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_ASK_COLLECT m_packet = new ProtobufPacket.CG_ASK_COLLECT();

    public ProtobufPacket.CG_ASK_COLLECT data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // Converts the enum member to the Int16 the override returns; the value must fit that
        // range.
        return (System.Int16)MessageID.CGMessageID.CG_ASK_COLLECT;
    }

    public override byte[] GetPacketArray()
    {
        // Returns m_packet's serialized body; the matching ID comes from GetMessageID.
        return ProtobufPacket.CG_ASK_COLLECT.SerializeToBytes(m_packet);
    }
}
