/// <summary>
/// GC_REQ_CHESSBOARD_CELL_INFO_Handler 的摘要说明 。

/// </summary>
public class GC_REQ_CHESSBOARD_CELL_INFO_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_REQ_CHESSBOARD_CELL_INFO packet )
	{
        // Cell updates reach the chessboard only while its controller instance exists. The
        // board-info handler uses the same HandleUpdatePacket entry.
        if (null != ChessBoardController.Instance())
        {
            ChessBoardController.Instance().HandleUpdatePacket(packet);
        }
	}

	#endregion
}
