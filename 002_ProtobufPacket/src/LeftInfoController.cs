/*
 * Drives a left-side info panel with a mission tab and a team tab, saving the chosen tab in
 * PlayerPreferenceData.LeftInfoTab. Tab changes from m_TabController go through OnTabChange, which
 * hides the team/enemy swap buttons and the enemy list before SwitchToMis or SwitchToTeam sets the
 * mode flags. On the team tab in two specific scenes, a pair of buttons swaps between the team
 * list and the enemy list. Red-dot and red-flag visibility are recomputed from the team applicant
 * count, team membership and missions.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Mission;
using UnityEngine;
using Games.Item;


public class LeftInfoController : MonoBehaviour
{
    public TabController m_TabController;

    public TeamList teamListWin;

	public GameObject m_FirstChild;

    public GameObject m_TeamRedDot;

    /// <summary>
    /// Static, so other code can raise it without an instance; it keeps the team red dot lit until
    /// SwitchToTeam clears it.
    /// </summary>
    public static bool m_bIsTeamCountChange = false;

    public GameObject m_RedFlag;

    private bool isShowTeamUI = false;

    /// <summary>
    /// Flipped by OnHideBtnClick; UpdateRedFlagShow can only turn the red flag on while this is
    /// true.
    /// </summary>
    bool m_bHide = false;

    public GameObject m_MisTip;

    bool m_bIsShowMisUI = false;

	public GameObject m_ShowTeamBt;

	public GameObject m_ShowEnemyBt;

	public GameObject m_TeamListGameObj;

	public GameObject m_EnemyListGameObj;

    public enum TabIndex
    {
        Tab_Mission,
        Tab_Team,
    }

    static LeftInfoController m_Instance = null;

    static public LeftInfoController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void Start()
    {

        m_TabController.delTabChanged = OnTabChange;
        m_TabController.ChangeTab("RenWu");
		m_ShowTeamBt.SetActive(false);

		m_EnemyListGameObj.SetActive(false);
    }

    void OnEnable()
    {
		// m_FirstChild is hidden whenever the running scene id is 3, and rechecked each time the
		// panel is enabled.
		m_FirstChild.SetActive((GameManager.RunningScene != 3));
        UpdateTeamRedDotShow();
        UpdateRedFlagShow();
    }

	public void ProcessForEnterScene()
	{
		m_ShowTeamBt.SetActive(false);

		m_EnemyListGameObj.SetActive(false);

		m_ShowEnemyBt.SetActive(IsNeedShowEnemyOrSelfBt());
			
		// Turns the team list on only when the saved tab is the team tab (1); it never turns the
		// list off here.
		if(PlayerPreferenceData.LeftInfoTab == 1)
		{
			m_TeamListGameObj.SetActive(true);
		}
	}
	

    void OnTabChange(TabButton curTab)
    {
		m_ShowTeamBt.SetActive(false);
		
		m_ShowEnemyBt.SetActive(false);
		
		m_EnemyListGameObj.SetActive(false);
		
		// The tab is identified by its GameObject name; any other name leaves both mode flags as
		// they were.
		if (curTab.name == "RenWu")
            SwitchToMis();
        else if (curTab.name == "ZuDui")
            SwitchToTeam();
    }

    public void ChangeTab(string tabName)
    {
        if(null == m_TabController|| string.IsNullOrEmpty(tabName))
        {
            return;
        }
        m_TabController.ChangeTab(tabName);
    }

    public void SwitchToMis()
    {
        PlayerPreferenceData.LeftInfoTab = (int)TabIndex.Tab_Mission;
		
        isShowTeamUI = false;
        m_bIsShowMisUI = true;
        // While on the team tab m_MisTip shows whenever any mission id exists; returning to this
        // tab hides it.
        m_MisTip.SetActive(false);
    }

	public void OnMisClick()
	{
		// Opens the mission info UI only while the mission tab is active; on the team tab the
		// click does nothing.
		if(m_bIsShowMisUI)
		{
            UIManager.ShowUI(UIInfo.MisInfoRoot);
			return;
		}
	}

	public void SwitchToTeam()
	{
		PlayerPreferenceData.LeftInfoTab = (int)TabIndex.Tab_Team;
		m_bIsTeamCountChange = false;
		UpdateTeamRedDotShow();
		if (teamListWin)
			teamListWin.UpdateTeamMember();

		List<int> misIDList = MissionManager.GetAllMisID();
		// Reads the mission id list on every switch, so the tip reflects missions at switch time,
		// not later changes.
		m_MisTip.SetActive(misIDList.Count > 0 ? true : false);
		m_bIsShowMisUI = false;

		m_ShowEnemyBt.SetActive(IsNeedShowEnemyOrSelfBt());
	}

	public void OnTeamClick()
	{
		// The first click only sets isShowTeamUI and later clicks open the team UI. SwitchToMis
		// resets the flag, so after visiting the mission tab two clicks are needed again.
		if (isShowTeamUI == true)
		{
            UIManager.ShowUI(UIInfo.Team, null);
			return;
		}

		if(isShowTeamUI == false)
		{
			isShowTeamUI = true;
		}
	}

    public void UpdateTeamRedDotShow()
    {
        if (m_TeamRedDot != null)
        {
			m_TeamRedDot.SetActive(m_bIsTeamCountChange || GameManager.PlayerDataPool.TeamInfo.GetTeamApplicantCount() > 0);
        }
    }

    public void UpdateRedFlagShow()
    {
        // Example: hidden state with a team but no missions shows the flag; when not hidden the
        // flag is always off.
        if (m_bHide)
        {
            m_RedFlag.SetActive(GameManager.PlayerDataPool.IsHaveTeam() || MissionManager.IsHaveMis());
        }
        else
        {
            m_RedFlag.SetActive(false);
        }
    }

    public void OnHideBtnClick()
    {
        m_bHide = !m_bHide;
        UpdateRedFlagShow();
    }

	bool IsNeedShowEnemyOrSelfBt()
	{
		if(PlayerPreferenceData.LeftInfoTab != (int)TabIndex.Tab_Team)
		{
			return false;
		}
		
		// The swap buttons are allowed only on the team tab and only in scene 703 or 94.
		if(GameManager.RunningScene != 703 && GameManager.RunningScene != 94)
		{
			return false;
		}
		
		return true;
	}

	public void OnShowTeamBtnClick()
	{
		// If the conditions no longer hold, both swap buttons are hidden and both lists are left
		// as they are.
		if(!IsNeedShowEnemyOrSelfBt())
		{
			m_ShowEnemyBt.SetActive(false);
			
			m_ShowTeamBt.SetActive(false);
			
			return;
		}
		
		m_TeamListGameObj.SetActive(true);
		
		m_EnemyListGameObj.SetActive(false);
		
		m_ShowEnemyBt.SetActive(true);
		
		m_ShowTeamBt.SetActive(false);
	}

	public void OnShowEnemyBtnClick()
	{
		if(!IsNeedShowEnemyOrSelfBt())
		{
			m_ShowEnemyBt.SetActive(false);
			
			m_ShowTeamBt.SetActive(false);
			
			return;
		}
		
		m_TeamListGameObj.SetActive(false);
		
		m_EnemyListGameObj.SetActive(true);
		
		m_ShowEnemyBt.SetActive(false);
		
		m_ShowTeamBt.SetActive(true);
	}
}
