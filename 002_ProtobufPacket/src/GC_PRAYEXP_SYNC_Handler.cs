/*
 * Copies the four prayer-experience amounts and the required money from the server into the
 * player's display info, then opens the prayer UI when a main player exists and the pool says it
 * should be shown.
 */
using UnityEngine;

public class GC_PRAYEXP_SYNC_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PRAYEXP_SYNC packet)
    {
        PrayExpShowInfo objShowInfo = GameManager.PlayerDataPool.PrayExpShowInfo;

        objShowInfo.m_OfflineExp_Normal = packet.PrayExp_Offline_Normal;
        objShowInfo.m_ActivityExp_Normal = packet.PrayExp_Activity_Normal;
        objShowInfo.m_OfflineExp_FuFei = packet.PrayExp_Offline_FuFei;
        objShowInfo.m_ActivityExp_FuFei = packet.PrayExp_Activity_FuFei;
        objShowInfo.m_NeedMoney = packet.NeedMoney;

        GameManager.PlayerDataPool.PrayExpShowInfo = objShowInfo;

        if (ObjManager.MainPlayer != null && GameManager.PlayerDataPool.IsNeedShowPrayExpReceive() == true)
        {
            UIManager.ShowUI(UIInfo.PrayExp);
        }
    }
}
