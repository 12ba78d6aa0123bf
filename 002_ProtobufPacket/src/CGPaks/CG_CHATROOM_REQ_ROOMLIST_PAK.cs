/// <summary>
/// Wraps CG_CHATROOM_REQ_ROOMLIST; its message ID is MessageID.CGMessageID.CG_CHATROOM_REQ_ROOMLIST.
/// </summary>
public class CG_CHATROOM_REQ_ROOMLIST_PAK : ProtoPacket
{
    /// <summary>
    /// Created together with the wrapper and never reassigned, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_CHATROOM_REQ_ROOMLIST m_packet = new ProtobufPacket.CG_CHATROOM_REQ_ROOMLIST();

    public ProtobufPacket.CG_CHATROOM_REQ_ROOMLIST data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The enum value has to fit in System.Int16 for this cast to keep the ID intact.
        return (System.Int16)MessageID.CGMessageID.CG_CHATROOM_REQ_ROOMLIST;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the message as it stands when called, so its fields must be set through data
        // first.
        return ProtobufPacket.CG_CHATROOM_REQ_ROOMLIST.SerializeToBytes(m_packet);
    }
}
