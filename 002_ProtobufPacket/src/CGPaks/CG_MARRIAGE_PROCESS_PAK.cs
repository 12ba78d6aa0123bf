/// <summary>
/// Wraps CG_MARRIAGE_PROCESS; its message ID is MessageID.CGMessageID.CG_MARRIAGE_PROCESS.
/// </summary>
public class CG_MARRIAGE_PROCESS_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is allocated together with the wrapper, and data returns it while
    /// GetPacketArray serializes it.
    /// </summary>
    ProtobufPacket.CG_MARRIAGE_PROCESS m_packet = new ProtobufPacket.CG_MARRIAGE_PROCESS();

    public ProtobufPacket.CG_MARRIAGE_PROCESS data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MARRIAGE_PROCESS;
    }

    /// <summary>
    /// The output is built from m_packet on every call through the type's static SerializeToBytes,
    /// with no stored copy.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MARRIAGE_PROCESS.SerializeToBytes(m_packet);
    }
}
