/*
 * Rebuilds the cached review list from the server's full snapshot, creating one entry per stall
 * guid. No window is notified here.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 摆摊收藏信息
/// </summary>
public class GC_STALL_REVIEW_SYNC_Handler
{
    public static void ReceivePacket(GC_STALL_REVIEW_SYNC packet)
    {
        // With a null list the snapshot is dropped, and no list is created.
        if(null == GameManager.PlayerDataPool.PlayerStallReview)
            return;
        GameManager.PlayerDataPool.PlayerStallReview.Clear();
        // The guid list sets the count. Each other field list may be shorter, and a field with no
        // value at that index keeps the entry's default. For example, with 3 guids and 2 sell
        // counts, the third entry keeps its default SellCount.
        for (int i = 0; i < packet.StallGuid.Count;i++ )
        {
            StallData.StallReviewGM addData = new StallData.StallReviewGM();
            addData.StallGuid = packet.StallGuid[i];
            if (i < packet.StallState.Count)
            {
                addData.StallState = (StallData.StallReviewGM.StallReviewState)packet.StallState[i];
            }
            if (i < packet.SellItemId.Count)
            {
                addData.SellItemId = packet.SellItemId[i];
            }
            if (i < packet.SellFellowId.Count)
            {
                addData.SellFellowId = packet.SellFellowId[i];
            }
            if (i < packet.SellCount.Count)
            {
                addData.SellCount = packet.SellCount[i];
            }
            if (i < packet.ReviewMoney.Count)
            {
                addData.ReviewMoney = packet.ReviewMoney[i];
            }
            if (i < packet.StallTime.Count)
            {
                addData.StallTime = packet.StallTime[i];
            }
            GameManager.PlayerDataPool.PlayerStallReview.Add(addData);
        }
    }

}
