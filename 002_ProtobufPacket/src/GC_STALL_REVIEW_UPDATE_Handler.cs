/*
 * Sets the state and time of the cached review entry that matches the packet's stall guid. The
 * open review window is notified only when a match is found.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 摆摊收藏的更新
/// </summary>
public class GC_STALL_REVIEW_UPDATE_Handler
{
    public static void ReceivePacket(GC_STALL_REVIEW_UPDATE packet)
    {
        if(null == GameManager.PlayerDataPool.PlayerStallReview)
            return;
        for (int i = 0; i < GameManager.PlayerDataPool.PlayerStallReview.Count;i++ )
        {
            // Null entries and entries that fail IsValid are skipped, so they are never updated
            // even if their guid matches.
            if (null == GameManager.PlayerDataPool.PlayerStallReview[i] || !GameManager.PlayerDataPool.PlayerStallReview[i].IsValid())
                continue;
            if (GameManager.PlayerDataPool.PlayerStallReview[i].StallGuid == packet.StallGuid)
            {
                GameManager.PlayerDataPool.PlayerStallReview[i].StallState = (StallData.StallReviewGM.StallReviewState)packet.StallState;
                GameManager.PlayerDataPool.PlayerStallReview[i].StallTime = packet.StallTime;
                if (StallWindowReview.Instance() != null)
                {
                    StallWindowReview.Instance().HandleStallReviewUpdate();
                }
                
                // Only the first valid match is updated.
                break;
            }
        }
        
    }

}
