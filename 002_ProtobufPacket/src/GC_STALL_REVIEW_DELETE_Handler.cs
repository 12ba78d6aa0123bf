/*
 * Removes the first cached review entry with the packet's stall guid, then notifies an open review
 * window.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 摆摊收藏项删除
/// </summary>
public class GC_STALL_REVIEW_DELETE_Handler
{
    public static void ReceivePacket(GC_STALL_REVIEW_DELETE packet)
    {
        if(null == GameManager.PlayerDataPool.PlayerStallReview)
            return;
        for (int i = 0; i < GameManager.PlayerDataPool.PlayerStallReview.Count;i++ )
        {
            if (GameManager.PlayerDataPool.PlayerStallReview[i].StallGuid == packet.StallGuid)
            {
                // Breaking right after RemoveAt means only one entry is removed and the loop never
                // runs over the shifted indices.
                GameManager.PlayerDataPool.PlayerStallReview.RemoveAt(i);
                break;
            }
        }
        // The window is notified even when no entry matched.
        if (StallWindowReview.Instance() != null)
        {
            StallWindowReview.Instance().HandleStallReviewDelete();
        }
        
    }

}
