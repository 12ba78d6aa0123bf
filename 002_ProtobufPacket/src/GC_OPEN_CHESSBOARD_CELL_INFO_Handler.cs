/*
 * Passes the chessboard cell update to ChessBoardController; it is dropped when no controller
 * instance exists.
 */
using UnityEngine;

/// <summary>
/// 同步棋盘每个格子属性
/// </summary>
public class GC_OPEN_CHESSBOARD_CELL_INFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_OPEN_CHESSBOARD_CELL_INFO packet)
    {
        if( null != ChessBoardController.Instance() )
        {
            ChessBoardController.Instance().HandleUpdatePacket(packet);
        }
    }
}
