/// <summary>
/// Wraps CG_FAMILY_LEAVE; its message ID is MessageID.CGMessageID.CG_FAMILY_LEAVE.
/// </summary>
public class CG_FAMILY_LEAVE_PAK : ProtoPacket
{
    /// <summary>
    /// Created up front and kept for the wrapper's life, since data is read-only.
    /// </summary>
    ProtobufPacket.CG_FAMILY_LEAVE m_packet = new ProtobufPacket.CG_FAMILY_LEAVE();

    public ProtobufPacket.CG_FAMILY_LEAVE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit in Int16 for this cast.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_LEAVE;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the current field values; set them through data first.
        return ProtobufPacket.CG_FAMILY_LEAVE.SerializeToBytes(m_packet);
    }
}
