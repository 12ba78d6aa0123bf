/// <summary>
/// Wraps CG_FAMILY_INVITE; its message ID is MessageID.CGMessageID.CG_FAMILY_INVITE.
/// </summary>
public class CG_FAMILY_INVITE_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created up front and never reassigned.
    /// </summary>
    ProtobufPacket.CG_FAMILY_INVITE m_packet = new ProtobufPacket.CG_FAMILY_INVITE();

    public ProtobufPacket.CG_FAMILY_INVITE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must fit in Int16 to survive this cast.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_INVITE;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as they are now, so populate data first.
        return ProtobufPacket.CG_FAMILY_INVITE.SerializeToBytes(m_packet);
    }
}
