/// <summary>
/// Wraps CG_COPYSCENE_NAVIGATION; its message ID is MessageID.CGMessageID.CG_COPYSCENE_NAVIGATION.
/// </summary>
public class CG_COPYSCENE_NAVIGATION_PAK : ProtoPacket
{
    /// <summary>
    /// Made once per wrapper and never reassigned, so data always yields a non-null message.
    /// </summary>
    ProtobufPacket.CG_COPYSCENE_NAVIGATION m_packet = new ProtobufPacket.CG_COPYSCENE_NAVIGATION();

    public ProtobufPacket.CG_COPYSCENE_NAVIGATION data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must lie in the Int16 range for this cast to be exact.
        return (System.Int16)MessageID.CGMessageID.CG_COPYSCENE_NAVIGATION;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever fields are set at call time; fill data beforehand.
        return ProtobufPacket.CG_COPYSCENE_NAVIGATION.SerializeToBytes(m_packet);
    }
}
