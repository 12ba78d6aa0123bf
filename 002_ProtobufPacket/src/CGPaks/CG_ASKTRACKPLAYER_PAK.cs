/// <summary>
/// Wraps CG_ASKTRACKPLAYER; its message ID is MessageID.CGMessageID.CG_ASKTRACKPLAYER.
/// </summary>
public class CG_ASKTRACKPLAYER_PAK : ProtoPacket
{
    /// <summary>
    /// Initialized with the wrapper; since data has no setter, callers fill this object rather than
    /// replace it.
    /// </summary>
    ProtobufPacket.CG_ASKTRACKPLAYER m_packet = new ProtobufPacket.CG_ASKTRACKPLAYER();

    public ProtobufPacket.CG_ASKTRACKPLAYER data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_ASKTRACKPLAYER;
    }

    public override byte[] GetPacketArray()
    {
        // Produces the message body from m_packet's current state; set its fields first.
        return ProtobufPacket.CG_ASKTRACKPLAYER.SerializeToBytes(m_packet);
    }
}
