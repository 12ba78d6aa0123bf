/// <summary>
/// Wraps CG_ASK_PLAYER_PERSONALSPACEINFO; its message ID is MessageID.CGMessageID.CG_ASK_PLAYER_PERSONALSPACEINFO.
/// </summary>
public class CG_ASK_PLAYER_PERSONALSPACEINFO_PAK : ProtoPacket
{
    /// <summary>
    /// The single message per wrapper, created up front so data and serialization share one object.
    /// </summary>
    ProtobufPacket.CG_ASK_PLAYER_PERSONALSPACEINFO m_packet = new ProtobufPacket.CG_ASK_PLAYER_PERSONALSPACEINFO();

    public ProtobufPacket.CG_ASK_PLAYER_PERSONALSPACEINFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// Casts the enum member to Int16 because the base method returns a short ID, whatever the
    /// payload holds.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASK_PLAYER_PERSONALSPACEINFO;
    }

    public override byte[] GetPacketArray()
    {
        // Serializes the current state of m_packet; later edits through data require calling this
        // again.
        return ProtobufPacket.CG_ASK_PLAYER_PERSONALSPACEINFO.SerializeToBytes(m_packet);
    }
}
