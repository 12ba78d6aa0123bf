/*
 * Name entry dialog for creating a sword team. OnSendCreatInfo rejects names that ChatFilter flags
 * and shows notice 7073; otherwise it sends the create request through the main player. When
 * enabled while the player already has a team, it shows the sword team root window.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class SwordTeamCreateLogic : MonoBehaviour
{
    public UIInput m_SwordTeamNameInput;

    static SwordTeamCreateLogic m_Instance = null;
    public static SwordTeamCreateLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        if (GameManager.PlayerDataPool.IsHaveSwordTeam())
        {
            UIManager.ShowUI(UIInfo.SwordTeamRoot);
        }
    }


    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnCloseWindow()
    {
        gameObject.SetActive(false);
    }

    public void OnSendCreatInfo()
    {
        // The filter check runs before the player null check, so a rejected name shows the notice
        // even when there is no main player.
        if (ChatFilter.IsStrFilter_Name(m_SwordTeamNameInput.value))
        {
            Utils.CentreNotice(7073);
            return;
        }
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReqCreateSwordTeam(m_SwordTeamNameInput.value);
        }
    }
}
