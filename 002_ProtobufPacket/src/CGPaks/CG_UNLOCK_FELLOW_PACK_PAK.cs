/// <summary>
/// Wraps CG_UNLOCK_FELLOW_PACK; its message ID is MessageID.CGMessageID.CG_UNLOCK_FELLOW_PACK.
/// </summary>
public class CG_UNLOCK_FELLOW_PACK_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized inline; the getter-only data property is the only way to reach it.
    /// </summary>
    ProtobufPacket.CG_UNLOCK_FELLOW_PACK m_packet = new ProtobufPacket.CG_UNLOCK_FELLOW_PACK();

    public ProtobufPacket.CG_UNLOCK_FELLOW_PACK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_UNLOCK_FELLOW_PACK;
    }

    /// <summary>
    /// Serializes m_packet at call time, including prior edits made through data.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_UNLOCK_FELLOW_PACK.SerializeToBytes(m_packet);
    }
}
