/// <summary>
/// Wraps CG_REQ_CHESSBOARD_CELL_INFO; its message ID is MessageID.CGMessageID.CG_REQ_CHESSBOARD_CELL_INFO.
/// </summary>
public class CG_REQ_CHESSBOARD_CELL_INFO_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQ_CHESSBOARD_CELL_INFO m_packet = new ProtobufPacket.CG_REQ_CHESSBOARD_CELL_INFO();

    /// <summary>
    /// No setter is declared, so the message this packet holds cannot be swapped from outside.
    /// </summary>
    public ProtobufPacket.CG_REQ_CHESSBOARD_CELL_INFO data
    {
        get { return m_packet; }
    }

    /// <summary>
    /// The result depends only on the packet type, never on what m_packet currently contains.
    /// </summary>
    public override System.Int16 GetMessageID()
    {
        return (System.Int16)MessageID.CGMessageID.CG_REQ_CHESSBOARD_CELL_INFO;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHESSBOARD_CELL_INFO.SerializeToBytes(m_packet);
    }
}
