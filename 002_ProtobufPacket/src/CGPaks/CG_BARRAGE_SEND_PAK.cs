/// <summary>
/// Wraps CG_BARRAGE_SEND; its message ID is MessageID.CGMessageID.CG_BARRAGE_SEND.
/// </summary>
public class CG_BARRAGE_SEND_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper; data returns this object itself, so edits through it stick.
    /// </summary>
    ProtobufPacket.CG_BARRAGE_SEND m_packet = new ProtobufPacket.CG_BARRAGE_SEND();

    public ProtobufPacket.CG_BARRAGE_SEND data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Narrows the enum member to Int16 to fit the base method's return type.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BARRAGE_SEND;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the live message, so fill the fields through data first.
        return ProtobufPacket.CG_BARRAGE_SEND.SerializeToBytes(m_packet);
    }
}
