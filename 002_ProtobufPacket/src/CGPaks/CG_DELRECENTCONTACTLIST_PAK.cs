/// <summary>
/// Wraps CG_DELRECENTCONTACTLIST; its message ID is MessageID.CGMessageID.CG_DELRECENTCONTACTLIST.
/// </summary>
public class CG_DELRECENTCONTACTLIST_PAK : ProtoPacket
{
    /// <summary>
    /// Created once and never reassigned, so data always returns this same non-null message.
    /// </summary>
    ProtobufPacket.CG_DELRECENTCONTACTLIST m_packet = new ProtobufPacket.CG_DELRECENTCONTACTLIST();

    public ProtobufPacket.CG_DELRECENTCONTACTLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value must fit in Int16 for the cast to keep it.
        return (System.Int16)MessageID.CGMessageID.CG_DELRECENTCONTACTLIST;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as set at call time; populate data before calling.
        return ProtobufPacket.CG_DELRECENTCONTACTLIST.SerializeToBytes(m_packet);
    }
}
