/// <summary>
/// Wraps CG_GET_FELLOW_STARITEM; its message ID is MessageID.CGMessageID.CG_GET_FELLOW_STARITEM.
/// </summary>
public class CG_GET_FELLOW_STARITEM_PAK : ProtoPacket
{
    /// <summary>
    /// Each wrapper owns one message instance, made at construction, which data hands out and which
    /// GetPacketArray turns into bytes.
    /// </summary>
    ProtobufPacket.CG_GET_FELLOW_STARITEM m_packet = new ProtobufPacket.CG_GET_FELLOW_STARITEM();

    public ProtobufPacket.CG_GET_FELLOW_STARITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GET_FELLOW_STARITEM;
    }

    /// <summary>
    /// Serialization runs on every call through the message type's static SerializeToBytes, so no
    /// earlier result is reused.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GET_FELLOW_STARITEM.SerializeToBytes(m_packet);
    }
}
