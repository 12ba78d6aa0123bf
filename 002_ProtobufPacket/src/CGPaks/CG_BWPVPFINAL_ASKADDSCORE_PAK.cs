/// <summary>
/// Wraps CG_BWPVPFINAL_ASKADDSCORE; its message ID is MessageID.CGMessageID.CG_BWPVPFINAL_ASKADDSCORE.
/// </summary>
public class CG_BWPVPFINAL_ASKADDSCORE_PAK : ProtoPacket
{
    /// <summary>
    /// The single message per wrapper, built up front and shared by data and serialization.
    /// </summary>
    ProtobufPacket.CG_BWPVPFINAL_ASKADDSCORE m_packet = new ProtobufPacket.CG_BWPVPFINAL_ASKADDSCORE();

    public ProtobufPacket.CG_BWPVPFINAL_ASKADDSCORE data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Returns the enum member cast to Int16, the same for every instance of this wrapper.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_BWPVPFINAL_ASKADDSCORE;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the live message, reflecting everything set through data before this call.
        return ProtobufPacket.CG_BWPVPFINAL_ASKADDSCORE.SerializeToBytes(m_packet);
    }
}
