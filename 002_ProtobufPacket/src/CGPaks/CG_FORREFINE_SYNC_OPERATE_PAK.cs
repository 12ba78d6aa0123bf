/// <summary>
/// Wraps CG_FORREFINE_SYNC_OPERATE; its message ID is MessageID.CGMessageID.CG_FORREFINE_SYNC_OPERATE.
/// </summary>
public class CG_FORREFINE_SYNC_OPERATE_PAK : ProtoPacket
{
    /// <summary>
    /// Made together with the wrapper and never swapped, so data always yields this same non-null
    /// message.
    /// </summary>
    ProtobufPacket.CG_FORREFINE_SYNC_OPERATE m_packet = new ProtobufPacket.CG_FORREFINE_SYNC_OPERATE();

    public ProtobufPacket.CG_FORREFINE_SYNC_OPERATE data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID must fit in Int16, or this cast will not hold it intact.
        return (System.Int16)MessageID.CGMessageID.CG_FORREFINE_SYNC_OPERATE;
    }

    public override byte[] GetPacketArray()
    {
        // Encodes the fields as they stand at call time, so fill them through data beforehand.
        return ProtobufPacket.CG_FORREFINE_SYNC_OPERATE.SerializeToBytes(m_packet);
    }
}
