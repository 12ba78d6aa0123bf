/// <summary>
/// Wraps CG_GET_FELLOW_CATCHITEM; its message ID is MessageID.CGMessageID.CG_GET_FELLOW_CATCHITEM.
/// </summary>
public class CG_GET_FELLOW_CATCHITEM_PAK : ProtoPacket
{
    /// <summary>
    /// The field is created together with the wrapper, and both the data getter and the serializer
    /// below use this same instance.
    /// </summary>
    ProtobufPacket.CG_GET_FELLOW_CATCHITEM m_packet = new ProtobufPacket.CG_GET_FELLOW_CATCHITEM();

    public ProtobufPacket.CG_GET_FELLOW_CATCHITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_GET_FELLOW_CATCHITEM;
    }

    /// <summary>
    /// Nothing is stored between calls, so the returned bytes reflect m_packet as it is at the time
    /// GetPacketArray is called.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GET_FELLOW_CATCHITEM.SerializeToBytes(m_packet);
    }
}
