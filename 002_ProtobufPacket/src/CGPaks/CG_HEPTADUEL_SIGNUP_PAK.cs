/// <summary>
/// Wraps CG_HEPTADUEL_SIGNUP; its message ID is MessageID.CGMessageID.CG_HEPTADUEL_SIGNUP.
/// </summary>
public class CG_HEPTADUEL_SIGNUP_PAK : ProtoPacket
{
    /// <summary>
    /// The message instance is made with the wrapper and is the only field that data and
    /// GetPacketArray work with.
    /// </summary>
    ProtobufPacket.CG_HEPTADUEL_SIGNUP m_packet = new ProtobufPacket.CG_HEPTADUEL_SIGNUP();

    public ProtobufPacket.CG_HEPTADUEL_SIGNUP data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns this class's fixed ID, and the explicit cast narrows the enum member to Int16 for
    /// the base class.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_HEPTADUEL_SIGNUP;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_HEPTADUEL_SIGNUP.SerializeToBytes(m_packet);
    }
}
