/// <summary>
/// Wraps CG_ACCOUNTREDEEM_APPLY; its message ID is MessageID.CGMessageID.CG_ACCOUNTREDEEM_APPLY.
/// </summary>
public class CG_ACCOUNTREDEEM_APPLY_PAK : ProtoPacket
{
    /// <summary>
    /// Created along with the wrapper and never reassigned here, so data is never null and
    /// GetPacketArray always has a message to serialize.
    /// </summary>
    ProtobufPacket.CG_ACCOUNTREDEEM_APPLY m_packet = new ProtobufPacket.CG_ACCOUNTREDEEM_APPLY();

    public ProtobufPacket.CG_ACCOUNTREDEEM_APPLY data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ACCOUNTREDEEM_APPLY;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is when called, so the request's fields must be set through
        // data first.
        return ProtobufPacket.CG_ACCOUNTREDEEM_APPLY.SerializeToBytes(m_packet);
    }
}
