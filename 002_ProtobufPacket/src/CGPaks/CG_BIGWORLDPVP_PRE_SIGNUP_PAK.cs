/// <summary>
/// Wraps CG_BIGWORLDPVP_PRE_SIGNUP; its message ID is MessageID.CGMessageID.CG_BIGWORLDPVP_PRE_SIGNUP.
/// </summary>
public class CG_BIGWORLDPVP_PRE_SIGNUP_PAK : ProtoPacket
{
    /// <summary>
    /// The single payload, built eagerly so data is never null and always returns this object.
    /// </summary>
    ProtobufPacket.CG_BIGWORLDPVP_PRE_SIGNUP m_packet = new ProtobufPacket.CG_BIGWORLDPVP_PRE_SIGNUP();

    public ProtobufPacket.CG_BIGWORLDPVP_PRE_SIGNUP data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16 because the base method returns a short message ID.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BIGWORLDPVP_PRE_SIGNUP;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state of m_packet; later edits require calling this again.
        return ProtobufPacket.CG_BIGWORLDPVP_PRE_SIGNUP.SerializeToBytes(m_packet);
    }
}
