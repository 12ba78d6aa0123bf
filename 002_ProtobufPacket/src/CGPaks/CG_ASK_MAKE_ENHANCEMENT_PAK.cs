/// <summary>
/// Wraps CG_ASK_MAKE_ENHANCEMENT; its message ID is MessageID.CGMessageID.CG_ASK_MAKE_ENHANCEMENT.
/// </summary>
public class CG_ASK_MAKE_ENHANCEMENT_PAK : ProtoPacket
{
    /// <summary>
    /// Eagerly created payload; since the field is never replaced, data and serialization always
    /// agree.
    /// </summary>
    ProtobufPacket.CG_ASK_MAKE_ENHANCEMENT m_packet = new ProtobufPacket.CG_ASK_MAKE_ENHANCEMENT();

    public ProtobufPacket.CG_ASK_MAKE_ENHANCEMENT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16 because the base method returns a short message ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_MAKE_ENHANCEMENT;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes this wrapper's own message, picking up every change made through data so far.
        return ProtobufPacket.CG_ASK_MAKE_ENHANCEMENT.SerializeToBytes(m_packet);
    }
}
