/// <summary>
/// GC_REQ_CHESSBOARD_INFO_Handler 的摘要说明 。

/// </summary>
public class GC_REQ_CHESSBOARD_INFO_Handler
{
	#region Public Methods

	/// <summary>
	/// static method.
	/// </summary>
	public static void ReceivePacket( ProtobufPacket.GC_REQ_CHESSBOARD_INFO packet )
	{
        // This relies on Unity's bool conversion of the object, which is also false for destroyed
        // instances.
        if (ChessBoardController.Instance())
        {
            ChessBoardController.Instance().HandleUpdatePacket(packet);
        }
	}

	#endregion
}
