/*
 * Updates the cached sword team info from the packet when it exists, then refreshes the sword team
 * view if one exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SWORDTEAM_RET_INFO_Handler
{
    public static void ReceivePacket(GC_SWORDTEAM_RET_INFO packet)
    {
        if (GameManager.PlayerDataPool.SwordTeamInfo != null)
        {
            GameManager.PlayerDataPool.SwordTeamInfo.UpdateData(packet); 
        }

        if (SwordTeamController.Instance())
            SwordTeamController.Instance().initView();
    
    }

}
