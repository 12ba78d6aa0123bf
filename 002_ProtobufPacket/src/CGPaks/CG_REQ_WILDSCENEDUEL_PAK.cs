/// <summary>
/// Wraps CG_REQ_WILDSCENEDUEL; its message ID is MessageID.CGMessageID.CG_REQ_WILDSCENEDUEL.
/// </summary>
public class CG_REQ_WILDSCENEDUEL_PAK : ProtoPacket
{
    /// <summary>
    /// The message is created by the field initializer, so data never returns null.
    /// </summary>
    ProtobufPacket.CG_REQ_WILDSCENEDUEL m_packet = new ProtobufPacket.CG_REQ_WILDSCENEDUEL();

    public ProtobufPacket.CG_REQ_WILDSCENEDUEL data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The ID comes from a constant enum member, narrowed to Int16 by a checked constant cast.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_WILDSCENEDUEL;
    }

    /// <summary>
    /// Serializes whatever fields were set through data before this call.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_WILDSCENEDUEL.SerializeToBytes(m_packet);
    }
}
