/*
 * Stores the new sword team guid, shows a notice and closes the create window if it is open. It
 * then refreshes the sword team view if one exists, or opens the sword team root UI otherwise.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SWORDTEAM_CREATE_Handler
{
    public static void ReceivePacket(GC_SWORDTEAM_CREATE packet)
    {
        GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid = packet.swordteamGuid;
        Utils.CentreNotice("#{7098}", false);
        if (SwordTeamCreateLogic.Instance())
        {
            SwordTeamCreateLogic.Instance().OnCloseWindow();
        }


        if (SwordTeamController.Instance())
        {
            SwordTeamController.Instance().initView();
        }
        else
        {
            UIManager.ShowUI(UIInfo.SwordTeamRoot);
        }
    
    }

}
