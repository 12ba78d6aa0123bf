/*
 * Handles the buttons of the YaoShouTuXi panel, sending start or guild-help packets and opening
 * the invite panel with copy scene 29. Destroying the panel clears the cached selected copy scene
 * ID.
 */
using Games.LogicObj;
using UnityEngine;


public class YaoShouTuXiController : MonoBehaviour
{
    void OnDestroy()
    {
        CopySceneRootLogic.m_CachedSelectCopySceneID = -1;
    }

    //关闭界面
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.YaoShouTuXi);
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }
    public void OnPlayClick()
    {
        int nCurDailyCount = PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT);

        // From 20 plays a day the player must confirm first. Message 7679 is used while master
        // point play is on and the count is at most 20 plus m_nMasterPointYaoShouTimes, otherwise
        // 1702. With 3 extra times, 22 gets 7679 and 24 gets 1702.
        if (nCurDailyCount >= 20)
        {
            if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && nCurDailyCount <= 20 + Games.GlobeDefine.GlobeVar._GameConfig.m_nMasterPointYaoShouTimes)
            {
                MessageBoxController.OpenOKCancelBox(7679, -1, AcceptYaoShouTuXiMission, null);
            }
            else
            {
                MessageBoxController.OpenOKCancelBox(1702, -1, AcceptYaoShouTuXiMission, null);
            }
            return;
        }

        // Under 20 plays, the start packet is sent with no prompt.
        AcceptYaoShouTuXiMission();
    }

    void AcceptYaoShouTuXiMission()
    {
        CG_START_YAOSHOUTUXI_PAK pkStart = new CG_START_YAOSHOUTUXI_PAK();
        pkStart.SendPacket();
    }

    //点击邀请好友按钮
    public void OnClickInviteFriendTeam()
    {
        UIManager.ShowUI(UIInfo.InviteFriendTeam);
        InviteFriendTeamLogic.m_DeafultCopySceneId = 29;
    }

    //点击公会求助
    public void OnGuildHelpClick()
    {
        CG_YAOSHOUTUXI_GUILDHELP_PAK pkGH = new CG_YAOSHOUTUXI_GUILDHELP_PAK();
        pkGH.SendPacket();
    }
}
