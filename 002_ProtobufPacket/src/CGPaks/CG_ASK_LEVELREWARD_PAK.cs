/// <summary>
/// Wraps CG_ASK_LEVELREWARD; its message ID is MessageID.CGMessageID.CG_ASK_LEVELREWARD.
/// </summary>
public class CG_ASK_LEVELREWARD_PAK : ProtoPacket
{
    /// <summary>
    /// Allocated with the wrapper; data has no setter, so callers change fields on this object
    /// instead.
    /// </summary>
    ProtobufPacket.CG_ASK_LEVELREWARD m_packet = new ProtobufPacket.CG_ASK_LEVELREWARD();

    public ProtobufPacket.CG_ASK_LEVELREWARD data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_LEVELREWARD;
    }

    public override byte[] GetPacketArray()
    {
        // Reads m_packet at call time, so the bytes reflect whatever was set through data
        // beforehand.
        return ProtobufPacket.CG_ASK_LEVELREWARD.SerializeToBytes(m_packet);
    }
}
