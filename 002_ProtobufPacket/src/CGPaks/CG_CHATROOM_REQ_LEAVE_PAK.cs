/// <summary>
/// Wraps CG_CHATROOM_REQ_LEAVE; its message ID is MessageID.CGMessageID.CG_CHATROOM_REQ_LEAVE.
/// </summary>
public class CG_CHATROOM_REQ_LEAVE_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper and never replaced, so data always returns this same message.
    /// </summary>
    ProtobufPacket.CG_CHATROOM_REQ_LEAVE m_packet = new ProtobufPacket.CG_CHATROOM_REQ_LEAVE();

    public ProtobufPacket.CG_CHATROOM_REQ_LEAVE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID is fixed for this wrapper type: the enum member cast to Int16.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHATROOM_REQ_LEAVE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current field values; edits made after this call need another call.
        return ProtobufPacket.CG_CHATROOM_REQ_LEAVE.SerializeToBytes(m_packet);
    }
}
