/*
 * Updates the cached sword team list from the packet when it exists. It then has an open list
 * window refresh, passing an empty string.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SWORDTEAM_RET_LIST_Handler
{
    public static void ReceivePacket(GC_SWORDTEAM_RET_LIST packet)
    {
        if (GameManager.PlayerDataPool.swordteamList != null)
        {
            GameManager.PlayerDataPool.swordteamList.UpdateData(packet);
        }

        if (null != SwordTeamListLogic.Instance())
        {
            SwordTeamListLogic.Instance().UpdateSwordTeamListData(string.Empty);
        }
        
    }
}
