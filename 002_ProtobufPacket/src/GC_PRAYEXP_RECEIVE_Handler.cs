/*
 * Clears the stored prayer-experience display info after the reward is taken, then notifies the
 * prayer-experience controller if one exists.
 */
using UnityEngine;

public class GC_PRAYEXP_RECEIVE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PRAYEXP_RECEIVE packet)
    {
        // 清空祈祷值获取界面
        PrayExpShowInfo objShowInfo = GameManager.PlayerDataPool.PrayExpShowInfo;
        objShowInfo.CleanUp();
        GameManager.PlayerDataPool.PrayExpShowInfo = objShowInfo;

        if (PrayExpController.Instance() != null)
        {
            PrayExpController.Instance().HandlePrayExpReceive();
        }
    }
}
