/// <summary>
/// Wraps CG_CANCEL_SECPASSWORD; its message ID is MessageID.CGMessageID.CG_CANCEL_SECPASSWORD.
/// </summary>
public class CG_CANCEL_SECPASSWORD_PAK : ProtoPacket
{
    /// <summary>
    /// Built with the wrapper; there is no setter, so fields are edited on this object.
    /// </summary>
    ProtobufPacket.CG_CANCEL_SECPASSWORD m_packet = new ProtobufPacket.CG_CANCEL_SECPASSWORD();

    public ProtobufPacket.CG_CANCEL_SECPASSWORD data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed for this wrapper type: the enum member narrowed to Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CANCEL_SECPASSWORD;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the live message; changes made after this call need another call.
        return ProtobufPacket.CG_CANCEL_SECPASSWORD.SerializeToBytes(m_packet);
    }
}
