/*
 * Adds one stall to the cached review list from the packet's fields and notifies an open review
 * window. Nothing is added when an entry with the same stall guid already exists.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 摆摊收藏的添加
/// </summary>
public class GC_STALL_REVIEW_ADD_Handler
{
    public static void ReceivePacket(GC_STALL_REVIEW_ADD packet)
    {
        // A null list means no review data is kept, so the packet is ignored.
        if(null == GameManager.PlayerDataPool.PlayerStallReview)
            return;
        bool bIsNeedAdd = true;
        // Scans for a duplicate guid. A match leaves the existing entry untouched and also skips
        // the window notification.
        for (int i = 0; i < GameManager.PlayerDataPool.PlayerStallReview.Count;i++ )
        {
            if (GameManager.PlayerDataPool.PlayerStallReview[i].StallGuid == packet.StallGuid)
            {
                bIsNeedAdd = false;
                break;
            }
        }
        if (bIsNeedAdd)
        {
            StallData.StallReviewGM data = new StallData.StallReviewGM();
            data.StallGuid = packet.StallGuid;
            // The state arrives as a plain number and is cast directly to the review state enum.
            data.StallState = (StallData.StallReviewGM.StallReviewState)packet.StallState;
            data.SellItemId = packet.SellItemId;
            data.SellFellowId = packet.SellFellowId;
            data.SellCount = packet.SellCount;
            data.ReviewMoney = packet.ReviewMoney;
            data.StallTime = packet.StallTime;
            GameManager.PlayerDataPool.PlayerStallReview.Add(data);
            if (StallWindowReview.Instance() != null)
            {
                StallWindowReview.Instance().HandleStallReviewAdd();
            }
            
        }
        
    }

}
