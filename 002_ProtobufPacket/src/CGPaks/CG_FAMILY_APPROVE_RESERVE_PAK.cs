/// <summary>
/// Wraps CG_FAMILY_APPROVE_RESERVE; its message ID is MessageID.CGMessageID.CG_FAMILY_APPROVE_RESERVE.
/// </summary>
public class CG_FAMILY_APPROVE_RESERVE_PAK : ProtoPacket
{
    /// <summary>
    /// Created together with the wrapper and never reassigned, so data always yields this same
    /// non-null message.
    /// </summary>
    ProtobufPacket.CG_FAMILY_APPROVE_RESERVE m_packet = new ProtobufPacket.CG_FAMILY_APPROVE_RESERVE();

    public ProtobufPacket.CG_FAMILY_APPROVE_RESERVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID survives this cast only if it fits within Int16.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_APPROVE_RESERVE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the fields as set when called; populate data before this runs.
        return ProtobufPacket.CG_FAMILY_APPROVE_RESERVE.SerializeToBytes(m_packet);
    }
}
