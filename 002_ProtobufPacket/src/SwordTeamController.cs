/*
 * Root controller of the sword team window. It picks which panels to show depending on whether the
 * player is in a team, routes tab changes to whichever sub-panel singleton is alive, and on close
 * returns to the screen that opened it. OpenSwordTeamUI stores the caller's OPEN_TYPE and
 * create-panel flag in statics before showing the root UI, because the instance only exists after
 * OnEnable, where initView reads them. OnClose maps the stored type to a follow-up window and then
 * resets it to invalid, so the return trip happens only once.
 */
using UnityEngine;
using Games.GlobeDefine;

public class SwordTeamController : MonoBehaviour
{
    /// <summary>
    /// Records which screen opened the window, so OnClose can reopen it. The seven BWPVP values map
    /// in enum order to rank window ids 64 to 70.
    /// </summary>
    public enum OPEN_TYPE
    {
        OPEN_TYPE_INVALID = -1,
        TYPE_BWPVPP0 = 0,
        TYPE_BWPVPP1 = 1,
        TYPE_BWPVPP2 = 2,
        TYPE_BWPVPP3 = 3,
        TYPE_BWPVPP4 = 4,
        TYPE_BWPVPP5 = 5,
        TYPE_BWPVPFINAL = 6,
        TYPE_BWPVPACTUI = 7,
        TYPE_COPYSCENEBWUI = 8,
    }

    static SwordTeamController m_Instance;
    public TabController m_TabSwordTeamController;
    public GameObject m_MySwordTeam;
    public GameObject m_MySwordTeamCreat;
    public GameObject m_MySwordTeamApplyTab;
    /// <summary>
    /// Static so it can be set before the window exists. initView consumes it once, and OnDisable
    /// also clears it.
    /// </summary>
    public static bool IsOpenCreatePanel = false;
    public GameObject m_SwordTeamCreatePanel;
    /// <summary>
    /// Persists across enable and disable. Only OpenSwordTeamUI, SetOpenType and OnClose change it.
    /// </summary>
    static SwordTeamController.OPEN_TYPE m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;

    public static SwordTeamController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        // Re-assigned on every enable, so the tab hook always points at the current instance.
        m_TabSwordTeamController.delTabChanged = OnTabChanged;
        initView();
    }

    void OnDisable()
    {
        IsOpenCreatePanel = false;
        m_Instance = null;
    }

    static public void OpenSwordTeamUI(OPEN_TYPE oPenType = OPEN_TYPE.OPEN_TYPE_INVALID, bool bIsOpenCreatePanel = false)
    {
        m_oPenType = oPenType;
        IsOpenCreatePanel = bIsOpenCreatePanel;
        UIManager.ShowUI(UIInfo.SwordTeamRoot);
    }

    public void OnTabChanged(TabButton tab )
    {
        // Only the first live singleton is refreshed, tried in the order view, apply, list. If the
        // view and apply panels are both alive, only the view refreshes.
        if (SwordTeamViewLogic.Instance())
        {
            SwordTeamViewLogic.Instance().UpdateSwordTeamMemberData();
        }
        else if (SwordTeamApplyLogic.Instance())
        {
            SwordTeamApplyLogic.Instance().UpdateSwordTeamMemberData();
        }
        else if (SwordTeamListLogic.Instance())
        {
            // An empty key matches every team name, so the full list is rebuilt.
            SwordTeamListLogic.Instance().UpdateSwordTeamListData(string.Empty);
        }
    }

    public void initView()
    {
        if (GameManager.PlayerDataPool.SwordTeamInfo.SwordTeamGuid == ulong.MaxValue)//未加入战队
        {
            m_MySwordTeam.SetActive(false);
            m_MySwordTeamCreat.SetActive(true);
            m_MySwordTeamApplyTab.SetActive(false);
            // The create panel opens only when the one-shot flag asked for it. Clearing the flag
            // keeps a later enable from reopening the panel unasked.
            m_SwordTeamCreatePanel.SetActive(SwordTeamController.IsOpenCreatePanel);
            SwordTeamController.IsOpenCreatePanel = false;
        }
        else //已加入战队
        {
            m_MySwordTeam.SetActive(true);
            m_MySwordTeamCreat.SetActive(false);
            // The apply tab is only switched on for the chief. It is never switched off here, so
            // for other members it keeps its previous state.
            if (GameManager.PlayerDataPool.IsSwordTeamChief())
            {
                m_MySwordTeamApplyTab.SetActive(true);
            }
            ReqSwordTeamInfo();
        }
    }
    public void ReqSwordTeamInfo()
    {
        if(null != ObjManager.MainPlayer)
        {
            // When the main player flags the team info as needing a request, the server is asked
            // for it. Otherwise both member panels refresh from cached data; unlike OnTabChanged,
            // both refresh when both are alive.
            if (ObjManager.MainPlayer.NeedRequestSwordTeamInfo)
            {
                ObjManager.MainPlayer.ReqSwordTeamInfo();
            }
            else
            {
                if (SwordTeamViewLogic.Instance())
                {
                    SwordTeamViewLogic.Instance().UpdateSwordTeamMemberData();
                }
                
                if (SwordTeamApplyLogic.Instance())
                {
                    SwordTeamApplyLogic.Instance().UpdateSwordTeamMemberData();
                }
            }
        }
    }

    public void OnShowCreatePanel()
    {
        m_SwordTeamCreatePanel.SetActive(true);
    }

    public void OnClose()
    {
        // The root is closed before any follow-up window is opened.
        UIManager.CloseUI(UIInfo.SwordTeamRoot);

        if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP0)
        {
            RankWindow.ShowRankWindow(64);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP1)
        {
            RankWindow.ShowRankWindow(65);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP2)
        {
            RankWindow.ShowRankWindow(66);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP3)
        {
            RankWindow.ShowRankWindow(67);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP4)
        {
            RankWindow.ShowRankWindow(68);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPP5)
        {
            RankWindow.ShowRankWindow(69);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPFINAL)
        {
            RankWindow.ShowRankWindow(70);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_BWPVPACTUI)
        {
            UIManager.ShowUI(UIInfo.BWPPRoot);
        }
        else if (m_oPenType == OPEN_TYPE.TYPE_COPYSCENEBWUI)
        {
            CopySceneRootLogic.strStartTabName = "05_Button";
            UIManager.ShowUI(UIInfo.CopySceneRoot);
        }

        // Reset, so a later close with no new open type only closes the window.
        m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;
    }

    /// <summary>
    /// Sets the return target without opening the window.
    /// </summary>
    static public void SetOpenType(OPEN_TYPE opentype)
    {
        m_oPenType = opentype;
    }
}
