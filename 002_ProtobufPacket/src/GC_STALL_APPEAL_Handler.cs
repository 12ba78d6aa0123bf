/*
 * Marks the cached review entry for the packet's stall as under appeal, with the appeal start time
 * as its time, then tells an open review window to refresh.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 申诉摆摊信息
/// </summary>
public class GC_STALL_APPEAL_Handler
{
    public static void ReceivePacket(GC_STALL_APPEAL packet)
    {
        // A null review list stops everything here, including the window refresh.
        if (null == GameManager.PlayerDataPool.PlayerStallReview)
            return;
        for (int i = 0; i < GameManager.PlayerDataPool.PlayerStallReview.Count;i++ )
        {
            if (GameManager.PlayerDataPool.PlayerStallReview[i].StallGuid == packet.StallGuid)
            {
                GameManager.PlayerDataPool.PlayerStallReview[i].StallState = StallData.StallReviewGM.StallReviewState.Appeal;
                GameManager.PlayerDataPool.PlayerStallReview[i].StallTime = packet.AppealStartTime;
                break;
            }
        }
        // The window is told even when no entry matched the stall guid.
        if (StallWindowReview.Instance() != null)
        {
            StallWindowReview.Instance().HandleStallReviewAppeal();
        }
        
    }

}
