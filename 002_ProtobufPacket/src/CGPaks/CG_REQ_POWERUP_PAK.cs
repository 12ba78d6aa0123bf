/// <summary>
/// Wraps CG_REQ_POWERUP; its message ID is MessageID.CGMessageID.CG_REQ_POWERUP.
/// </summary>
public class CG_REQ_POWERUP_PAK : ProtoPacket
{
    /// <summary>
    /// One empty message per wrapper, created when the wrapper is built.
    /// </summary>
    ProtobufPacket.CG_REQ_POWERUP m_packet = new ProtobufPacket.CG_REQ_POWERUP();

    /// <summary>
    /// Returns the stored instance, so changes made through it reach serialization.
    /// </summary>
    public ProtobufPacket.CG_REQ_POWERUP data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_POWERUP;
    }

    /// <summary>
    /// The result mirrors the fields set on data at call time.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_POWERUP.SerializeToBytes(m_packet);
    }
}
