/// <summary>
/// Wraps CG_SKILLSWITCH; its message ID is MessageID.CGMessageID.CG_SKILLSWITCH.
/// </summary>
public class CG_SKILLSWITCH_PAK : ProtoPacket
{
    /// <summary>
    /// One fresh message per wrapper, created here.
    /// </summary>
    ProtobufPacket.CG_SKILLSWITCH m_packet = new ProtobufPacket.CG_SKILLSWITCH();

    /// <summary>
    /// The same instance comes back on each call, so edits through it accumulate.
    /// </summary>
    public ProtobufPacket.CG_SKILLSWITCH data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SKILLSWITCH;
    }

    /// <summary>
    /// Bytes reflect whatever was set through data beforehand.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SKILLSWITCH.SerializeToBytes(m_packet);
    }
}
