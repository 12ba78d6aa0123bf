/// <summary>
/// Wraps CG_MASTER_PROCESS; its message ID is MessageID.CGMessageID.CG_MASTER_PROCESS.
/// </summary>
public class CG_MASTER_PROCESS_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the packet object and never reassigned in this class, so data and
    /// GetPacketArray both refer to this one message.
    /// </summary>
    ProtobufPacket.CG_MASTER_PROCESS m_packet = new ProtobufPacket.CG_MASTER_PROCESS();

    public ProtobufPacket.CG_MASTER_PROCESS data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_MASTER_PROCESS;
    }

    /// <summary>
    /// Caches nothing, so each call serializes m_packet again from its current field values.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MASTER_PROCESS.SerializeToBytes(m_packet);
    }
}
