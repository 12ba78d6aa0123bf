/// <summary>
/// Wraps CG_FELLOWTEAMMEMBER; its message ID is MessageID.CGMessageID.CG_FELLOWTEAMMEMBER.
/// </summary>
public class CG_FELLOWTEAMMEMBER_PAK : ProtoPacket
{
    /// <summary>
    /// Created up front and never reassigned, so data always yields a non-null message.
    /// </summary>
    ProtobufPacket.CG_FELLOWTEAMMEMBER m_packet = new ProtobufPacket.CG_FELLOWTEAMMEMBER();

    public ProtobufPacket.CG_FELLOWTEAMMEMBER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value has to fit in Int16 for this cast to be exact.
        return (System.Int16)MessageID.CGMessageID.CG_FELLOWTEAMMEMBER;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as set at call time; populate data beforehand.
        return ProtobufPacket.CG_FELLOWTEAMMEMBER.SerializeToBytes(m_packet);
    }
}
