/// <summary>
/// Wraps CG_FAMILY_KICK; its message ID is MessageID.CGMessageID.CG_FAMILY_KICK.
/// </summary>
public class CG_FAMILY_KICK_PAK : ProtoPacket
{
    /// <summary>
    /// Made once per wrapper and never reassigned, so it is never null.
    /// </summary>
    ProtobufPacket.CG_FAMILY_KICK m_packet = new ProtobufPacket.CG_FAMILY_KICK();

    public ProtobufPacket.CG_FAMILY_KICK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The cast keeps the ID only if it fits in Int16.
        return (System.Int16)MessageID.CGMessageID.CG_FAMILY_KICK;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes m_packet as it is now, so populate data beforehand.
        return ProtobufPacket.CG_FAMILY_KICK.SerializeToBytes(m_packet);
    }
}
