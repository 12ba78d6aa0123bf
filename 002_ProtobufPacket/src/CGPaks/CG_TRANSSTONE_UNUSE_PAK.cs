/// <summary>
/// Wraps CG_TRANSSTONE_UNUSE; its message ID is MessageID.CGMessageID.CG_TRANSSTONE_UNUSE.
/// </summary>
public class CG_TRANSSTONE_UNUSE_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated inline and reachable only through the getter-only data property.
    /// </summary>
    ProtobufPacket.CG_TRANSSTONE_UNUSE m_packet = new ProtobufPacket.CG_TRANSSTONE_UNUSE();

    public ProtobufPacket.CG_TRANSSTONE_UNUSE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_TRANSSTONE_UNUSE;
    }

    /// <summary>
    /// Serialization reads m_packet at call time, so set its fields first.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_TRANSSTONE_UNUSE.SerializeToBytes(m_packet);
    }
}
