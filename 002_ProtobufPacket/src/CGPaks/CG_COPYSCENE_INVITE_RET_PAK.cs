/// <summary>
/// Wraps CG_COPYSCENE_INVITE_RET; its message ID is MessageID.CGMessageID.CG_COPYSCENE_INVITE_RET.
/// </summary>
public class CG_COPYSCENE_INVITE_RET_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper; with no setter on data, it is never replaced or null.
    /// </summary>
    ProtobufPacket.CG_COPYSCENE_INVITE_RET m_packet = new ProtobufPacket.CG_COPYSCENE_INVITE_RET();

    public ProtobufPacket.CG_COPYSCENE_INVITE_RET data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // This cast to Int16 holds the ID only if the value fits that range.
        return (System.Int16)MessageID.CGMessageID.CG_COPYSCENE_INVITE_RET;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the message as it stands at call time, so populate data first.
        return ProtobufPacket.CG_COPYSCENE_INVITE_RET.SerializeToBytes(m_packet);
    }
}
