/// <summary>
/// Wraps CG_CHATROOM_PRESENT; its message ID is MessageID.CGMessageID.CG_CHATROOM_PRESENT.
/// </summary>
public class CG_CHATROOM_PRESENT_PAK : ProtoPacket
{
    /// <summary>
    /// The single payload per wrapper; with no setter, fields are changed on this object.
    /// </summary>
    ProtobufPacket.CG_CHATROOM_PRESENT m_packet = new ProtobufPacket.CG_CHATROOM_PRESENT();

    public ProtobufPacket.CG_CHATROOM_PRESENT data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The enum member is narrowed to Int16 to satisfy the base signature.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_CHATROOM_PRESENT;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes reflect the message at call time, so fill its fields through data first.
        return ProtobufPacket.CG_CHATROOM_PRESENT.SerializeToBytes(m_packet);
    }
}
