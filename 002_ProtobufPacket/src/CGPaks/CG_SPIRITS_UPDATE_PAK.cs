/// <summary>
/// Wraps CG_SPIRITS_UPDATE; its message ID is MessageID.CGMessageID.CG_SPIRITS_UPDATE.
/// </summary>
public class CG_SPIRITS_UPDATE_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper and never reassigned in this class.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_UPDATE m_packet = new ProtobufPacket.CG_SPIRITS_UPDATE();

    public ProtobufPacket.CG_SPIRITS_UPDATE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Because this is a constant cast, an enum value outside Int16's range fails to compile.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_UPDATE;
    }

    /// <summary>
    /// Serializes the current fields of m_packet.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_UPDATE.SerializeToBytes(m_packet);
    }
}
