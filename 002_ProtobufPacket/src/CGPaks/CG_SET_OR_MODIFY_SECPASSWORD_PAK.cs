/// <summary>
/// Wraps CG_SET_OR_MODIFY_SECPASSWORD; its message ID is MessageID.CGMessageID.CG_SET_OR_MODIFY_SECPASSWORD.
/// </summary>
public class CG_SET_OR_MODIFY_SECPASSWORD_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper gets its own empty message here, which data then exposes.
    /// </summary>
    ProtobufPacket.CG_SET_OR_MODIFY_SECPASSWORD m_packet = new ProtobufPacket.CG_SET_OR_MODIFY_SECPASSWORD();

    public ProtobufPacket.CG_SET_OR_MODIFY_SECPASSWORD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Narrowing the constant enum member to Int16 is checked at compile time, so it must fit.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SET_OR_MODIFY_SECPASSWORD;
    }

    /// <summary>
    /// Serializes whatever fields have been set on m_packet at this point.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SET_OR_MODIFY_SECPASSWORD.SerializeToBytes(m_packet);
    }
}
