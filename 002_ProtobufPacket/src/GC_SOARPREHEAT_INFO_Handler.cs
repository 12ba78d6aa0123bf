/*
 * Refreshes the cached soar preheat data with the server's finished count, the count needed to
 * open soaring, and the reward flags. It then rebuilds the preheat window from the same packet.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 飞升预热界面GC应答
/// </summary>
public class GC_SOARPREHEAT_INFO_Handler
{
    public static void ReceivePacket(GC_SOARPREHEAT_INFO packet)
    {
        if(GameManager.PlayerDataPool.PlayerSoaringPreheatData != null)
        {
            // Reward statuses are cleared first, so the flags appended below replace the previous
            // set instead of extending it.
            GameManager.PlayerDataPool.PlayerSoaringPreheatData.CleanRewardStatus();
            GameManager.PlayerDataPool.PlayerSoaringPreheatData.CurFinishSoarPerson = packet.curservertotalcount;
            GameManager.PlayerDataPool.PlayerSoaringPreheatData.MaxPersonToOpenSoar = packet.maxcounttoopensoaring;
            for (int i = 0; i < packet.soaringrewardfalgs.Count; i++)
            {
                GameManager.PlayerDataPool.PlayerSoaringPreheatData.AddRewardStatus(packet.soaringrewardfalgs[i]);
            }
        }
        
        // The panel is rebuilt even when the cached data is null and was not updated.
        if (SoaringPreheating.Instance() != null)
        {
            SoaringPreheating.Instance().InitPanel(packet);
        }
    }

}
