/// <summary>
/// Wraps CG_BUY_FELLOW_CLOSE_TIMES; its message ID is MessageID.CGMessageID.CG_BUY_FELLOW_CLOSE_TIMES.
/// </summary>
public class CG_BUY_FELLOW_CLOSE_TIMES_PAK : ProtoPacket
{
    /// <summary>
    /// One payload per wrapper, created at construction and never reassigned.
    /// </summary>
    ProtobufPacket.CG_BUY_FELLOW_CLOSE_TIMES m_packet = new ProtobufPacket.CG_BUY_FELLOW_CLOSE_TIMES();

    public ProtobufPacket.CG_BUY_FELLOW_CLOSE_TIMES data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The cast to Int16 matches the base signature; the value does not depend on the payload.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BUY_FELLOW_CLOSE_TIMES;
    }

    public override byte[] GetPacketArray()
    {
        // Bytes come from m_packet at call time, so edits through data must come first.
        return ProtobufPacket.CG_BUY_FELLOW_CLOSE_TIMES.SerializeToBytes(m_packet);
    }
}
