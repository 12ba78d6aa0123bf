/// <summary>
/// Wraps CG_GROUP_TALISMANBLOODREFINE; its message ID is MessageID.CGMessageID.CG_GROUP_TALISMANBLOODREFINE.
/// </summary>
public class CG_GROUP_TALISMANBLOODREFINE_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper holds a single message instance, created at construction, which data exposes
    /// and GetPacketArray serializes.
    /// </summary>
    ProtobufPacket.CG_GROUP_TALISMANBLOODREFINE m_packet = new ProtobufPacket.CG_GROUP_TALISMANBLOODREFINE();

    public ProtobufPacket.CG_GROUP_TALISMANBLOODREFINE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GROUP_TALISMANBLOODREFINE;
    }

    /// <summary>
    /// Calls the static SerializeToBytes of the message type on m_packet, so the bytes always
    /// follow the state at the time of the call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GROUP_TALISMANBLOODREFINE.SerializeToBytes(m_packet);
    }
}
