/// <summary>
/// File:ChuanGong_OrderRootLogic.cs
/// 传功突发任务
/// </summary>
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;

/// <summary>
/// Panel for transmission missions. It shows either the mission this player published or up to four
/// missions they have taken, one per tab. The selected mission sets m_OwnerGuid and m_TargetName,
/// which the team, chat and commit buttons use.
/// </summary>
public class ChuanGongOrderRootLogic : MonoBehaviour
{
    public GameObject[] m_tabBtn = new GameObject[4];
    public TabController m_Player;
    public UILabel m_PlayerName;                // 玩家名称
    private string m_TargetName;
    public UILabel m_Reward;
    public UILabel m_OrderJindu;
    public UISlider m_Jindu ;
    public UILabel m_TipDec;

    void Awake()
    {
        m_Instance = this;
        // ulong.MaxValue means no target is selected, and the team, chat and commit handlers
        // return early on it.
        m_OwnerGuid = ulong.MaxValue;
        // The delegate is set before ChangeTab, so the first tab selection also runs
        // OnPlayerChange.
        m_Player.delTabChanged = OnPlayerChange;
        m_Player.ChangeTab("01");
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        // Asks for mission info every time the panel is enabled; the widgets are filled by
        // UpdateInfo, not here.
        CG_REQ_CHUANGONG_MISSIONINFO_PAK packet = new CG_REQ_CHUANGONG_MISSIONINFO_PAK();
        packet.SendPacket();
    }

    #region instance

    private static ChuanGongOrderRootLogic m_Instance = null;
    public static ChuanGongOrderRootLogic Instance()
    {
        return m_Instance;
    }

    #endregion

    #region opertator
    private ulong m_OwnerGuid;
    public void UpdateInfo()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // A published mission takes priority over taken ones, and only the first tab is shown for
        // it.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            //发布的任务
            m_tabBtn[0].SetActive(true);
            updatePlayerInfo(GameManager.PlayerDataPool.ChuangongInfo.MissionInfo);
        }
        else if (GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList.Count > 0)
        {
            //接受的任务
            List<ChuanGongMission> list = GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList;
            // Goes from the last mission to the first, so the panel ends up showing list[0]. For
            // example, with 3 missions, tabs 2, 1 and 0 are turned on and mission 0's details stay
            // on screen.
            for (int i = list.Count - 1; i >= 0 && i < m_tabBtn.Length; --i)
            {
                m_tabBtn[i].SetActive(true);
                updatePlayerInfo(list[i]);
            }
        }
        else
        {
            // With neither a published nor a taken mission there is nothing to show, so the panel
            // closes.
            OnCloseClick();
        }
    }
    public void OnPlayerChange(TabButton curButton)
    {
        // Turns the tab button names "01" to "04" into positions 0 to 3.
        int index = -1;
        switch (curButton.name)
        {
            case "01": index = 0; break;
            case "02": index = 1; break;
            case "03": index = 2; break;
            case "04": index = 3; break;
        }
        // Tabs beyond the number of taken missions leave the displayed details unchanged.
        if (index < GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList.Count)
        {
            updatePlayerInfo(GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList[index]);
        }
    }
    private void updatePlayerInfo(ChuanGongMission mission)
    {
        // The role comes from the global published-mission state, not from the mission passed in.
        // A publisher's target is the taker; a taker's target is the owner.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            m_OwnerGuid = mission.TakerGuid;
            m_PlayerName.text = mission.TakerName;
            m_TargetName = mission.TakerName;
            m_TipDec.text = StrDictionary.GetDicByID(3457);
        }
        else
        {
            m_OwnerGuid = mission.OwnerGuid;
            m_PlayerName.text = mission.OwnerName;
            m_TargetName = mission.OwnerName;
            m_TipDec.text = StrDictionary.GetDicByID(3425);
        }
        m_Reward.text = mission.Reward.ToString();
        m_OrderJindu.text = mission.CurExp + "/" + mission.NeedExp;
        // Progress is a fraction of the exp needed; for example, 30/120 gives 0.25.
        m_Jindu.value = (float)mission.CurExp / (float)mission.NeedExp;
    }

    public void OnTeamClick()
    {
        if (m_OwnerGuid == ulong.MaxValue)
        {
            return;
        }
        if (ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqInviteTeam(m_OwnerGuid, 0);
        }
    }

    public void OnChatClick()
    {
        if (m_OwnerGuid == ulong.MaxValue)
        {
            return;
        }
        // The social UI loads asynchronously, so the chat target is set in OnSocialLoaded once
        // loading finishes.
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
    }

    private void OnSocialLoaded(bool bSuccess, object param)
    {
        if (!bSuccess) { return; }
        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            // The relation type and target are set before UpdateRelationPanel, which redraws the
            // panel from them.
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = m_OwnerGuid;
            SocialRootController.RelationToFriend.Name = m_TargetName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    public void OnCommitClick()
    {
        if (m_OwnerGuid == ulong.MaxValue)
        {
            return;
        }
        // Publishers and takers see different confirmation texts, but both confirm through
        // ConfirmCommit.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            string sContent = StrDictionary.GetClientDictionaryString("#{3097}");
            MessageBoxController.OpenOKCancelBox(sContent, string.Empty, ConfirmCommit, CancelCommit, MessageBoxController.PASSWORD.INVALID);
        }
        else if(GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList.Count > 0)
        {
            string sContent = StrDictionary.GetClientDictionaryString("#{3099}");
            MessageBoxController.OpenOKCancelBox(sContent, string.Empty, ConfirmCommit, CancelCommit, MessageBoxController.PASSWORD.INVALID);
        }
    }

    /// <summary>
    /// Sends the selected target's GUID and closes the panel at once, without waiting for a reply.
    /// </summary>
    private void ConfirmCommit()
    {
        CG_REQ_CHUANGONG_COMMITMISSION_PAK reqPacket = new CG_REQ_CHUANGONG_COMMITMISSION_PAK();
        reqPacket.data.ownerGuid = m_OwnerGuid;
        reqPacket.SendPacket();
        OnCloseClick();
    }

    private void CancelCommit()
    {
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.ChuanGongOrderRoot);
    }


    #endregion

}
