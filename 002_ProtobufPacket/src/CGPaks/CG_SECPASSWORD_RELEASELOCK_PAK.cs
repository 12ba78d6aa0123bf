/// <summary>
/// Wraps CG_SECPASSWORD_RELEASELOCK; its message ID is MessageID.CGMessageID.CG_SECPASSWORD_RELEASELOCK.
/// </summary>
public class CG_SECPASSWORD_RELEASELOCK_PAK : ProtoPacket
{
    /// <summary>
    /// One message per wrapper, created at construction and exposed through data.
    /// </summary>
    ProtobufPacket.CG_SECPASSWORD_RELEASELOCK m_packet = new ProtobufPacket.CG_SECPASSWORD_RELEASELOCK();

    public ProtobufPacket.CG_SECPASSWORD_RELEASELOCK data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// A checked constant cast: an enum value outside Int16's range fails at compile time.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_SECPASSWORD_RELEASELOCK;
    }

    /// <summary>
    /// Serializes m_packet as it stands when called.
    /// </summary>
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SECPASSWORD_RELEASELOCK.SerializeToBytes(m_packet);
    }
}
