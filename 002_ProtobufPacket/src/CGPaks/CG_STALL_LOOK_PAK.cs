/// <summary>
/// Wraps CG_STALL_LOOK; its message ID is MessageID.CGMessageID.CG_STALL_LOOK.
/// </summary>
public class CG_STALL_LOOK_PAK : ProtoPacket
{
    /// <summary>
    /// One message object per wrapper, built when the wrapper is built.
    /// </summary>
    ProtobufPacket.CG_STALL_LOOK m_packet = new ProtobufPacket.CG_STALL_LOOK();

    /// <summary>
    /// Returns the stored message for callers to fill before sending.
    /// </summary>
    public ProtobufPacket.CG_STALL_LOOK data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_STALL_LOOK;
    }

    /// <summary>
    /// Output mirrors m_packet's fields at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STALL_LOOK.SerializeToBytes(m_packet);
    }
}
