/// <summary>
/// Wraps CG_QUIT_GAME; its message ID is MessageID.CGMessageID.CG_QUIT_GAME.
/// </summary>
public class CG_QUIT_GAME_PAK : ProtoPacket
{
    /// <summary>
    /// One message per packet object, shared by data and GetPacketArray.
    /// </summary>
    ProtobufPacket.CG_QUIT_GAME m_packet = new ProtobufPacket.CG_QUIT_GAME();

    public ProtobufPacket.CG_QUIT_GAME data
    {
        get { return m_packet; }
    }

    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_QUIT_GAME;
    }

    public override byte[] GetPacketArray()
    {
        // Uses the static serializer of m_packet's own generated type on its current state.
        return ProtobufPacket.CG_QUIT_GAME.SerializeToBytes(m_packet);
    }
}
