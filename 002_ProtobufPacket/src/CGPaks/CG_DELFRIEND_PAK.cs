/// <summary>
/// Wraps CG_DELFRIEND; its message ID is MessageID.CGMessageID.CG_DELFRIEND.
/// </summary>
public class CG_DELFRIEND_PAK : ProtoPacket
{
    /// <summary>
    /// Starts as a fresh message, but the setter on data can replace it.
    /// </summary>
    ProtobufPacket.CG_DELFRIEND m_packet = new ProtobufPacket.CG_DELFRIEND();

    public ProtobufPacket.CG_DELFRIEND data
    {
        get { return m_packet; }
        // Replaces the wrapped message wholesale without checking it; GetPacketArray then encodes
        // the last value assigned.
        set { m_packet = value; }
    }

    public override System.Int16 GetMessageID()
    {
        // The ID has to fit in Int16 to survive this cast.
        return (System.Int16)MessageID.CGMessageID.CG_DELFRIEND;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_DELFRIEND.SerializeToBytes(m_packet);
    }
}
