/*
 * Enables the guild mission button only when the mission manager reports a guild circle ID above 0
 * and a guild mission ID of 0 or more; otherwise it stays disabled.
 */
using UnityEngine;

/// <summary>
/// 帮派活动_帮派任务
/// </summary>
public class GuildActivityMis : MonoBehaviour
{
    //===============================================
    //===============================================
    // var                                   变量定义
    //===============================================
    //===============================================
    public UIButton m_GuildMisButton;               //帮派副本按钮
    private void UpdateUI()
    {
        m_GuildMisButton.isEnabled = false;
        if ((Games.Mission.MissionManager.GetGuildCircleID() > 0)
            && (Games.Mission.MissionManager.GetGuildMisID() > -1))
        {
            m_GuildMisButton.isEnabled = true;
        }
    }
}
