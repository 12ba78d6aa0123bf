/*
 * Drives two pieces of a team-platform UI. JoinTeamClassItem is a collapsible category row: InitUI
 * resets it and leaves it closed, Click toggles Open/Close to show or hide its child grid and swap
 * the arrow sprites, and ItemClick hands the row to the TeamPlatformWindow singleton.
 * JoinTeamController is a scene singleton that renders the team's pending applicants.
 * UpdateTeamApplicant always clears the panel first, then fills up to five slots only when the
 * main player leads a team. Its button handlers send leave, invite or clear-list requests through
 * the main player object.
 */
using UnityEngine;
using Games.LogicObj;

public class JoinTeamClassItem : MonoBehaviour
{
    public UIGrid m_ChildGrid = null;//框
    public GameObject m_SprUp = null;//向上的箭头
    public GameObject m_SprDown = null;//向下的箭头
    public UILabel m_NameLabel = null;//名字
    /// <summary>
    /// Expanded state, written only by Open, Close and CleanUp; UpdateUpOrDown reads it to choose
    /// which arrow is visible.
    /// </summary>
    bool m_bOpen = false;
    /// <summary>
    /// Stored by InitUI and exposed read-only; nothing in this class uses it beyond that.
    /// </summary>
    int m_nMoveRelaiveValue = 0;
    
    #region Get
    public UIGrid ChildGrid
    {
        get
        {
            return m_ChildGrid;
        }
        set
        {
            m_ChildGrid = value;
        }
    }

    public bool IsOpen
    {
        get
        {
            return m_bOpen;
        }
    }

    public int MoveRelaiveValue
    {
        get
        {
            return m_nMoveRelaiveValue;
        }
    }
    #endregion
    /// <summary>
    /// ui清空
    /// </summary>
    void CleanUp()
    {
        // Returns the row to an empty, collapsed look with the down arrow showing.
        m_nMoveRelaiveValue = 0;
        if (m_NameLabel)
        {
            m_NameLabel.text = string.Empty;
        }
        m_bOpen = false;
        if (m_SprDown)
        {
            m_SprDown.SetActive(!m_bOpen);
        }
        if (m_SprUp)
        {
            m_SprUp.SetActive(m_bOpen);
        }
    }
    /// <summary>
    /// ui初始化
    /// </summary>
    /// <param name="strName">名字</param>
    public void InitUI(string strName,int nMoveRelaiveValue)
    {
        // CleanUp runs first so a reused row carries no earlier name or value; Close then hides
        // the child grid, which CleanUp does not touch.
        CleanUp();
        m_nMoveRelaiveValue = nMoveRelaiveValue;
        //init name
        if (m_NameLabel)
        {
            m_NameLabel.text = strName;
        }
        //关闭
        Close();
    }
    /// <summary>
    /// The down arrow shows when collapsed and the up arrow when expanded; each sprite is
    /// null-checked, so a row missing one still toggles the other.
    /// </summary>
    void UpdateUpOrDown()
    {



        //设置图片
        if (m_SprDown)
        {
            m_SprDown.SetActive(!m_bOpen);
        }
        if (m_SprUp)
        {
            m_SprUp.SetActive(m_bOpen);
        }
    }
    /// <summary>
    /// 打开
    /// </summary>
    public void Open()
    {
        // The grid reference is optional; without it, only the open flag and the arrow change.
        if (ChildGrid)
        {
            ChildGrid.gameObject.SetActive(true);
        }
        m_bOpen = true;
        UpdateUpOrDown();
    }
    /// <summary>
    /// 关闭
    /// </summary>
    public void Close()
    {
        if (ChildGrid)
        {
            ChildGrid.gameObject.SetActive(false);
        }
        m_bOpen = false;
        UpdateUpOrDown();
    }
    /// <summary>
    /// 点击
    /// </summary>
    public void Click()
    {
        //判断开关
        if (m_bOpen)
        {
            Close();
        }
        else
        {
            Open();
        }
    }
    /// <summary>
    /// 点击item的时候
    /// </summary>
    public void ItemClick()
    {
        // Instance can be null when the window does not exist, and then the click does nothing.
        if (TeamPlatformWindow.Instance())
        {
            //选中
            TeamPlatformWindow.Instance().ClassClick(this);
        }
    }

}
public class JoinTeamController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance returns null once the component is gone
    /// and callers must check it.
    /// </summary>
    static JoinTeamController m_Instance = null;
    public static JoinTeamController Instance()
    {
        return m_Instance;
    }

    public TeamApplicantItem[] m_TeamapplicantUI;
    public UILabel m_Team = null;
    public UIButton m_Clean = null;
    public GameObject m_TextTure = null;
    // Use this for initialization
    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    //刷新队伍成员面板
    public void UpdateTeamApplicant()
    {
        // Clearing first means every early return below still leaves all slots hidden and the tip
        // label and buttons reset.
        ClearJoinTeamControllerUI();
        // A negative team ID is treated as having no team.
        if (GameManager.PlayerDataPool.TeamInfo.TeamID < 0)
        {
            return;
        }
        Games.LogicObj.Obj_MainPlayer empPlayerPtr = ObjManager.MainPlayer;

        if (null == empPlayerPtr)
            return;

        if (!empPlayerPtr.IsTeamLeader())
        {
            return;
        }
        // nMaxCount is the next free slot, kept apart from kk because skipped entries use no slot;
        // applicants [A, empty, B] fill slots 0 and 1.
        int nMaxCount = 0;
        TeamMember[] infoList = GameManager.PlayerDataPool.TeamInfo.TeamApplicant;
        // Stops after five shown, at the end of the applicant list, or at the slot count; the scan
        // index is also bounded by the slot count, so entries at or beyond that index are never
        // examined.
        for (int kk = 0; kk < infoList.Length && kk < m_TeamapplicantUI.Length && nMaxCount < 5 && nMaxCount < m_TeamapplicantUI.Length; kk++)
        {
            // An entry whose Guid is ulong.MaxValue is skipped as empty, and so is the player's
            // own GUID.
            if (infoList[kk].Guid != ulong.MaxValue && infoList[kk].Guid != empPlayerPtr.GUID)
            {
                ShowApplicantInfo(m_TeamapplicantUI[nMaxCount], infoList[kk]);
                nMaxCount++;
            }

        }
    }

    //显示申请者面板
    void ShowApplicantInfo(TeamApplicantItem teamMemberUI, TeamMember memberInfo)
    {
        if (null == teamMemberUI || memberInfo == null)
            return;

        // The slot is filled with data before being activated.
        teamMemberUI.UpdateInfo(memberInfo);
        //每次都要显示
        teamMemberUI.gameObject.SetActive(true);
    }

    //清空
    public void ClearJoinTeamControllerUI()
    {
        //根据有无队伍显示文字显示
        bool isHaveTeam = GameManager.PlayerDataPool.IsHaveTeam();

        // One dictionary string is shown while in a team and another when not.
        if (m_Team != null)
        {
            string strTip = StrDictionary.GetClientDictionaryString("#{306}");
            if (!isHaveTeam)
            {
                strTip = StrDictionary.GetClientDictionaryString("#{289}");
            }
            m_Team.text = strTip;
        }

        //获取队长标志
		bool isLeaderFlag = false;
        Games.LogicObj.Obj_MainPlayer empPlayerPtr = ObjManager.MainPlayer;
        if (null != empPlayerPtr)
        {
			// The clear button appears only for a team leader with at least one pending applicant,
			// and the text/image object takes the opposite state, so exactly one of the two is
			// visible.
			isLeaderFlag = empPlayerPtr.IsTeamLeader() && (GameManager.PlayerDataPool.TeamInfo.GetTeamApplicantCount() > 0);
        }

        //清空按钮
        if (m_Clean != null)
        {
            m_Clean.gameObject.SetActive(isLeaderFlag);
        }

        //文字图片
        if (m_TextTure != null)
        {
            m_TextTure.SetActive(!isLeaderFlag);
        }

        //显示成员
        for (int i = 0; i < m_TeamapplicantUI.Length; i++)
        {
            if (null != m_TeamapplicantUI[i])
            {
                m_TeamapplicantUI[i].gameObject.SetActive(false);
            }
        }
    }

    //点击响应
    public void OnClickTeam()
    {
        Games.LogicObj.Obj_MainPlayer empPlayerPtr = ObjManager.MainPlayer;

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // The same button leaves the current team, or sends an invite request with the fixed
        // arguments below when not in one.
        if (GameManager.PlayerDataPool.IsHaveTeam())
        {
            empPlayerPtr.ReqLeaveTeam();
        }
        else
        {
            empPlayerPtr.ReqInviteTeam(ulong.MaxValue, 0);
        }

    }
    //点击清空
    public void onClickClean()
    {
        Games.LogicObj.Obj_MainPlayer empPlayerPtr = ObjManager.MainPlayer;

        if (empPlayerPtr == null )
        {
            return;
        }

        // Only the team leader sends the clear-list request.
        if (!empPlayerPtr.IsTeamLeader())
        {
            return;
        }

        empPlayerPtr.ReqCleanList();
    }
	
}
