/// <summary>
/// Wraps CG_CHATROOM_KICK; its message ID is MessageID.CGMessageID.CG_CHATROOM_KICK.
/// </summary>
public class CG_CHATROOM_KICK_PAK : ProtoPacket
{
    /// <summary>
    /// Created with the wrapper, so data always returns this same non-null message.
    /// </summary>
    ProtobufPacket.CG_CHATROOM_KICK m_packet = new ProtobufPacket.CG_CHATROOM_KICK();

    public ProtobufPacket.CG_CHATROOM_KICK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHATROOM_KICK;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes whatever has been set through data so far; later changes need another call.
        return ProtobufPacket.CG_CHATROOM_KICK.SerializeToBytes(m_packet);
    }
}
