/// <summary>
/// Wraps CG_SPIRITS_CONVITEM; its message ID is MessageID.CGMessageID.CG_SPIRITS_CONVITEM.
/// </summary>
public class CG_SPIRITS_CONVITEM_PAK : ProtoPacket
{
    /// <summary>
    /// A single message instance is created per wrapper at construction.
    /// </summary>
    ProtobufPacket.CG_SPIRITS_CONVITEM m_packet = new ProtobufPacket.CG_SPIRITS_CONVITEM();

    /// <summary>
    /// Same object on every call, so field changes persist until GetPacketArray.
    /// </summary>
    public ProtobufPacket.CG_SPIRITS_CONVITEM data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SPIRITS_CONVITEM;
    }

    /// <summary>
    /// Bytes mirror m_packet's fields when this runs.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SPIRITS_CONVITEM.SerializeToBytes(m_packet);
    }
}
