/*
 * Shows the end-of-match result panel for a duel or fight. Show packs the win and audience flags
 * into a PvPRetInfo and asks UIManager to open the panel, which later calls OnShow with that
 * object. OnShow picks which of the four child objects are visible, and the two click handlers
 * send a packet and close the panel. Show does nothing unless GameManager.RunningScene is 23, and
 * OnShow closes the panel if the scene is no longer 23 once loading finishes.
 */
using UnityEngine;

public class DuelAndFightRetLogic : UIControllerBase<DuelAndFightRetLogic>
{

    /// <summary>
    /// Carries the two result flags from Show to OnShow through the UIManager callback parameter;
    /// both start as false.
    /// </summary>
    private class PvPRetInfo
    {
        private bool m_bIsWin;
        private bool m_bIsAudience;

        public PvPRetInfo()
        {
            m_bIsWin = false;
            m_bIsAudience = false;
        }

        public bool IsAudience
        {
            get { return m_bIsAudience; }
            set { m_bIsAudience = value; }
        }

        public bool IsWin
        {
            get { return m_bIsWin; }
            set { m_bIsWin = value; }

        }
    };

    public GameObject m_WinGameObj;
    public GameObject m_FailGameObj;
    public GameObject m_AgainBtGameObj;
    public GameObject m_AudienceInfGameObj;
       

    private void Awake()
    {
        // Registers this component as the singleton so the static OnShow can reach its GameObject
        // fields through Instance().
        UIControllerBase<DuelAndFightRetLogic>.SetInstance(this);
    }

    public static void Show(bool bIsWin, bool bIsAudience = false)
    {
        if (GameManager.RunningScene != 23)
        {
            return;
        }

        PvPRetInfo retInfo = new PvPRetInfo();
        retInfo.IsWin = bIsWin;
        retInfo.IsAudience = bIsAudience;
        UIManager.ShowUI(UIInfo.DuelAndFightRetRoot, OnShow, retInfo);
    }

    /// <summary>
    /// Runs after UIManager has loaded the panel. It returns early on a failed load, a missing
    /// instance, or a null or non-PvPRetInfo parameter. The audience flag is checked before IsWin,
    /// so a spectator sees only the audience info and no again button, whatever IsWin holds.
    /// </summary>
    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (DuelAndFightRetLogic.Instance() == null)
        {
            return;
        }

        if(param == null)
        {
            return;
        }

        if (GameManager.RunningScene != 23)
        {
            UIManager.CloseUI(UIInfo.DuelAndFightRetRoot);
            return;
        }

        PvPRetInfo retInfo = param as PvPRetInfo;
        if (retInfo != null)
        {
            if (retInfo.IsAudience)
            {
                DuelAndFightRetLogic.Instance().m_FailGameObj.SetActive(false);
                DuelAndFightRetLogic.Instance().m_WinGameObj.SetActive(false);
                DuelAndFightRetLogic.Instance().m_AgainBtGameObj.SetActive(false);
                DuelAndFightRetLogic.Instance().m_AudienceInfGameObj.SetActive(true);

            }
            else if (retInfo.IsWin)
            {
                DuelAndFightRetLogic.Instance().m_FailGameObj.SetActive(false);
                DuelAndFightRetLogic.Instance().m_WinGameObj.SetActive(true);
                DuelAndFightRetLogic.Instance().m_AgainBtGameObj.SetActive(true);
                DuelAndFightRetLogic.Instance().m_AudienceInfGameObj.SetActive(false);
            }
            else
            {
                DuelAndFightRetLogic.Instance().m_WinGameObj.SetActive(false);
                DuelAndFightRetLogic.Instance().m_FailGameObj.SetActive(true);
                DuelAndFightRetLogic.Instance().m_AgainBtGameObj.SetActive(true);
                DuelAndFightRetLogic.Instance().m_AudienceInfGameObj.SetActive(false);
            }
        }
    }

    public void OnClikOk()
    {
        // Sends the leave request with Param 0 and closes the panel straight away, without waiting
        // for any reply.
        CG_LEAVE_COPYSCENE_PAK leavePacket = new CG_LEAVE_COPYSCENE_PAK();
        leavePacket.data.Param = 0;
        leavePacket.SendPacket();
        UIManager.CloseUI(UIInfo.DuelAndFightRetRoot);
    }

    public void OnClikAgain()
    {
        // Sends the fight-again request and closes the panel in the same step.
        new CG_AGREEFIGHTAGAIN_DUELANDFIGHT_PAK().SendPacket();
        UIManager.CloseUI(UIInfo.DuelAndFightRetRoot);
    }
}
