/*
 * Clears the cached sword team info and calls JustRequestSwordTeamInfo on the main player if one
 * exists. It then refreshes an open sword team view.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SWORDTEAM_LEAVE_Handler
{
    public static void ReceivePacket(GC_SWORDTEAM_LEAVE packet)
    {
        GameManager.PlayerDataPool.SwordTeamInfo.CleanUp();
        if(null!=ObjManager.MainPlayer)
            ObjManager.MainPlayer.JustRequestSwordTeamInfo();

        if (SwordTeamController.Instance())
            SwordTeamController.Instance().initView();
    }

}
