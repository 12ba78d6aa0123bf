/*
 * Shows a guild's members or its reserve list in a scrolling window. GuildMemberLogic filters the
 * records in GameManager.PlayerDataPool.GuildInfo into m_ShowMemberList and passes the count to a
 * ListWrapController. That controller calls OnUpdateGuildMemberItem to fill each recycled row.
 * Each row is a GuildMemberListItemLogic that formats one member into labels and reports clicks
 * back to its parent. The parent keeps at most one selected row and opens a GuildMemberPopMenu or
 * the kick window for it. No field records which list is shown: it is read from whether the
 * reserve button is active, so button toggles and reloads must stay paired.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games;

/// <summary>
/// One row of the member list; the wrap controller recycles it, so it is rebound to different
/// members over time.
/// </summary>
public class GuildMemberListItemLogic : MonoBehaviour
{
    public UISprite m_VIPSprite;  
    public UILabel m_MemberNameLabel;              //帮会成员名字
    public UILabel m_MemberLevelLabel;             //帮会成员等级
    public UILabel m_MemberProfLabel;               //帮会成员职业
    public UILabel m_CombatValue;                  //帮会成员战力
    public UILabel m_MemberVitalityLabel;          //帮会成员活跃度
    public UILabel m_MemberJobLabel;               //帮会成员职位
    public UILabel m_MemberJoinGuildWarTimeLabel;  //帮会战报名时间
    public UILabel m_MemberStateLabel;             //帮会成员状态

    public UISprite m_BackGroundSprite;

    /// <summary>
    /// The member last bound to this row; it changes on every rebind, which is why the parent
    /// compares its Guid when recycling.
    /// </summary>
    private GuildMember m_MemberInfo = null;

    /// <summary>
    /// Set after each bind; while it is null, clicks on the row do nothing.
    /// </summary>
    private GuildMemberLogic m_Parent = null;

    public GuildMember MemberInfo
    {
        get{ return m_MemberInfo;}
        set{ m_MemberInfo = value;}
    }

    public void SetParent(GuildMemberLogic parent)
    {
        m_Parent = parent;
    }

    //初始化帮会成员列表项信息
    public void InitGuildMemberListItem(GuildMember member)
    {
        // Stored first so that the parent's selection check and the pop menu read the member this
        // row now shows.
        m_MemberInfo = member;
        m_VIPSprite.spriteName = VipHelper.GetIconString(member.VIP, false);
        m_MemberNameLabel.text = m_MemberInfo.MemberName;
        m_MemberProfLabel.text = Games.LogicObj.Obj_Player.GetProfessionNameByID(m_MemberInfo.Profession);
        m_MemberJobLabel.text = GameManager.PlayerDataPool.GuildInfo.GetJobName(m_MemberInfo.Job);
        int i = 0;
        int j = 0;
        // CalcSamsara splits the raw level into i and j through ref; only j is ever displayed.
        Utils.CalcSamsara(m_MemberInfo.Level, ref i, ref j);
        // When i is positive and the config switch is on, j goes through dictionary entry #{400};
        // otherwise j is printed as a plain number.
        if (i > 0 && Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenSamsara)
        {
            m_MemberLevelLabel.text = StrDictionary.GetClientDictionaryString("#{400}", new object[] { j});
        }
        else
        {
            m_MemberLevelLabel.text = j.ToString();
        }
        // State 1 means online; any other value shows the month and day of the last logout
        // instead.
        if (m_MemberInfo.State == 1)
        {
            m_MemberStateLabel.text = StrDictionary.GetClientDictionaryString("#{1177}");
        }
        else
        {
            DateTime lastLogout = Utils.GetAnsiDateTime(member.LastLogout);

            m_MemberStateLabel.text = StrDictionary.GetClientDictionaryString("#{5816}", lastLogout.Month, lastLogout.Day);
        }

        m_CombatValue.text = m_MemberInfo.ComBatVal.ToString();
        
        // Current and historical contribution are passed as two arguments into a single formatted
        // label.
        m_MemberVitalityLabel.text = StrDictionary.GetClientDictionaryString("#{73}", member.Contribute, member.HistoryContribute);

        // A join time of zero gets a fixed dictionary string; any other value is cast to int and
        // shown as month and day, like the logout date.
        if (member.GuildWarJoinTime == 0)
        {
            m_MemberJoinGuildWarTimeLabel.text = StrDictionary.GetClientDictionaryString("#{159}");
        }
        else
        {
            DateTime GuildWarJoinTime = Utils.GetAnsiDateTime((int)member.GuildWarJoinTime);

            m_MemberJoinGuildWarTimeLabel.text = StrDictionary.GetClientDictionaryString("#{5816}", GuildWarJoinTime.Month, GuildWarJoinTime.Day);
        }
    }

    //设置被选中状态
    public void SetSelectState(bool bSelect)
    {
        // Only the background sprite name changes; the parent tracks which row is selected.
        if (bSelect)
        {
           m_BackGroundSprite.spriteName = "Button03Pus";
        }
        else
        {
            m_BackGroundSprite.spriteName = "Button03Nor";
        }
    }

    public void OnItemClick()
    {
        // The row itself does not decide selection; the parent toggles or moves it in
        // OnGuildMemberItemSelectd.
        if (null != m_Parent)
        {
            m_Parent.OnGuildMemberItemSelectd(this);
        }
    }
}
/// <summary>
/// Owns the member window: loading and filtering, selection, search cooldown, sorting and the pop
/// menu.
/// </summary>
public class GuildMemberLogic : MonoBehaviour
{
    public ListWrapController m_WrapController;//滚动条封装

    public UIInput m_GuildMemberSearchInput = null;//查找帮会成员的输入框

    public GuildKickMemberLogic m_KickMemberWnd = null;   //踢出帮会成员界面

    public GuildMemberPopMenu m_GuildMemberPopMenu = null; //帮会成员快捷菜单

    public GameObject m_GuildReserveMemberBtn = null;         //申请成员按钮

    public GameObject m_GuildMemberBtn = null;                //帮会成员按钮

    public GameObject[] m_SortTypeArrowUp = null;

    public GameObject[] m_SortTypeArrowDown = null;

    public GameObject m_NewJoinTiShi = null;//有新人入帮的提示

    /// <summary>
    /// Seconds, compared against Time.time; only accepted searches restart the timer.
    /// </summary>
    private float m_fSearchMemberCoolDown = 2.0f;//查找帮会成员的冷却时间
    private float m_fLastSearchMemberTime;//最后查找帮会成员时间
    private bool m_bSearchState = false;       //是否处于查找状态

    /// <summary>
    /// Filtered snapshot indexed by the wrap controller; it is cleared and rebuilt on every load.
    /// </summary>
    private List<GuildMember> m_ShowMemberList = new List<GuildMember>();//当前显示的帮会成员列表

    /// <summary>
    /// Holds a row component, not a member, so rows rebound to another member must drop it.
    /// </summary>
    private GuildMemberListItemLogic m_CurSelectGuildMemberListItem; //当前选中的帮会成员列表项;

    //排序
    private GUILD_MEMBER_SORT_TYPE m_SortType;
    /// <summary>
    /// Each flag flips after its sort, so repeated clicks on one column alternate the direction
    /// passed to GuildInfo.
    /// </summary>
    private bool m_bSortLevelReverse = false;
    private bool m_bSortCombatReverse = false;
    private bool m_bSortContirbuteReverse = false;
    private bool m_bSortOnlineReverse = false;

    /// <summary>
    /// Opening the window always starts in member view with no search active.
    /// </summary>
    private void OnEnable()
    {
        if (null != GuildController.Instance())
        {
            GuildController.Instance().CurListType = GuildController.GUILD_TAB_TYPE.GUILD_TAB_MEMBER;

            // Replaces any delegate already stored, so the guild controller refreshes only this
            // window.
            GuildController.Instance().delGuildTabChanged = UpdateGuildMemberData;
        }

        UpdateNewJoinTiShi();

        // Must come before UpdateGuildMemberData, because IsShowReserveMember reads this button's
        // state to pick the list.
        m_GuildReserveMemberBtn.SetActive(true);
        m_GuildMemberBtn.SetActive(false);

        UpdateGuildMemberData();

        m_bSearchState = false;
    }

    /// <summary>
    /// Hides both sub-windows and clears the delegate so the controller stops calling into an
    /// inactive window.
    /// </summary>
    private void OnDisable()
    {
        if (m_GuildMemberPopMenu)
        {
            m_GuildMemberPopMenu.gameObject.SetActive(false);
        }

        if (m_KickMemberWnd)
        {
            m_KickMemberWnd.gameObject.SetActive(false);
        }

        if (null != GuildController.Instance())
        {
            GuildController.Instance().delGuildTabChanged = null;
        }
    }

    //加载帮会成员列表项
    private void OnLoadGuildMemberListItem(string szNameKey)
    {
        if (null == m_WrapController)
        {
            return;
        }
        // The selection is cleared first because after the rebuild each row index can map to a
        // different member.
        CancelGuildMemberItemSelected();
        m_ShowMemberList.Clear();
        foreach (KeyValuePair<ulong, GuildMember> member in GameManager.PlayerDataPool.GuildInfo.GuildMemberList)
        {
            GuildMember Tmep = member.Value;
            // The name filter is an ordinal, case-sensitive substring test, and an empty key
            // matches every valid member; for example, key "ab" keeps "Xab" but not "aXb". Rows
            // follow the enumeration order of GuildMemberList.
            if (Tmep.IsValid() && Tmep.MemberName.Contains(szNameKey))
            {
                m_ShowMemberList.Add(Tmep);
            }
        }
        int count = m_ShowMemberList.Count;
        m_WrapController.InitList(count, OnUpdateGuildMemberItem);
        // The notice appears only when a non-empty key matched nothing; an empty list with no key
        // shows nothing.
        if (szNameKey.Length > 0 && m_ShowMemberList.Count == 0)
        {
            Utils.CentreNotice(3037);
        }
    }

    
    //加载预备帮会成员列表项
    private void OnLoadGuildReserveMemberListItem(string szNameKey)
    {
        if (null == m_WrapController)
        {
            return;
        }
        CancelGuildMemberItemSelected();
        m_ShowMemberList.Clear();
        foreach (KeyValuePair<ulong, GuildMember> member in GameManager.PlayerDataPool.GuildInfo.GuildReserveMemberList)
        {
            GuildMember Tmep = member.Value;
            if (Tmep.IsValid() && Tmep.MemberName.Contains(szNameKey))
            {
                m_ShowMemberList.Add(Tmep);
            }
        }
        int count = m_ShowMemberList.Count;
        m_WrapController.InitList(count, OnUpdateGuildMemberItem);
        if (szNameKey.Length > 0 && m_ShowMemberList.Count == 0)
        {
            Utils.CentreNotice(3037);
        }
    }

    //更新帮会成员列表项
    private void OnUpdateGuildMemberItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        GuildMemberListItemLogic GuildMemberListItem = item.GetComponent<GuildMemberListItemLogic>();
        if (GuildMemberListItem == null)
        {
            return;
        }

        if (index >= 0 && index < m_ShowMemberList.Count)
        {
            // A recycled row that was selected loses its selection when bound to another member.
            if (GuildMemberListItem == m_CurSelectGuildMemberListItem
                && (null == GuildMemberListItem.MemberInfo || GuildMemberListItem.MemberInfo.Guid != m_ShowMemberList[index].Guid))
            {
                CancelGuildMemberItemSelected();
                ShowPopMenu(false);
            }
            GuildMemberListItem.InitGuildMemberListItem(m_ShowMemberList[index]);
            // Set on every bind so that clicks on a recycled row reach this window.
            GuildMemberListItem.SetParent(this);
        }
    }

    //帮会成员列表
    public void UpdateGuildMemberData()
    {
        UpdateNewJoinTiShi();

        if (IsShowReserveMember())
        {
            OnLoadGuildReserveMemberListItem("");
        }
        else
        {
            OnLoadGuildMemberListItem("");
        }
    }

    //点击退出帮会按钮
    public void OnClickLeaveGuildBtn()
    {
        if (ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqLeavGuild();
        }
    }

    //点击查看其他帮会按钮
    public void OnClickOtherGuildBtn()
    {
        UIManager.CloseUI(UIInfo.GuildRoot);
        GuildListController.m_GuildListOpenType = GUILD_LIST_OPEN_TYPE.OTHER;
        UIManager.ShowUI(UIInfo.GuildListRoot);
    }

    //点击查找帮会成员按钮
    public void OnClickFindMemberBtn()
    {
        // Clicks within 2 s of the last accepted search are ignored silently; for example, after a
        // search at 10.0, a click at 11.5 is dropped and one at 12.0 proceeds.
        if (Time.time - m_fLastSearchMemberTime < m_fSearchMemberCoolDown)
        {
            return;
        }

        string strInput = m_GuildMemberSearchInput.value;
        // Not searching with empty input shows a notice and leaves the timer unchanged. Not
        // searching with text starts a search. Searching with empty input ends the search and
        // reloads the full list. Searching with text refines the search.
        if (!m_bSearchState)
        {
            if (strInput.Length <= 0)
            {
                Utils.CentreNotice(3036);
                return;
            }
            m_bSearchState = true;
        }
        else
        {
            if (strInput.Length <= 0)
            {
                m_bSearchState = false;
            }
        }
        m_fLastSearchMemberTime = Time.time;

        if (IsShowReserveMember())
        {
            OnLoadGuildReserveMemberListItem(strInput);
        }
        else
        {
            OnLoadGuildMemberListItem(strInput);
        }
    }

    //是否显示预备帮会成员列表
    private bool IsShowReserveMember()
    {
        // activeInHierarchy is also false when an ancestor is inactive, and that case reads as
        // reserve view too.
        return !m_GuildReserveMemberBtn.activeInHierarchy;
    }

    //点击查看预备帮会成员
    public void OnClickShowReseveMemberBtn()
    {
        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            // Clears new-member tip 0 before the controller refreshes its tip display.
            GameManager.PlayerDataPool.GuildInfo.SetTiShi(0, false);
            
            m_GuildReserveMemberBtn.SetActive(false);

            if (null != GuildController.Instance())
            {
                GuildController.Instance().UpdateGuildTiShi();
            }
        }

        m_GuildMemberBtn.SetActive(true);

        ShowPopMenu(false);

        // Sort arrows are hidden because the sort methods act only on the member map.
        HideAllSortArrow();

        m_bSearchState = false;

        // Clearing the input together with m_bSearchState keeps the next search click starting
        // from the empty-input branch.
        m_GuildMemberSearchInput.value = "";

        OnLoadGuildReserveMemberListItem("");
    }

    //显示帮会成员列表
    public void OnClickShowMemberBtn()
    {
        m_GuildReserveMemberBtn.SetActive(true);
        m_GuildMemberBtn.SetActive(false);

        ShowPopMenu(false);

        ShowAllSortArrow();

        m_bSearchState = false;

        m_GuildMemberSearchInput.value = "";

        OnLoadGuildMemberListItem("");
    }

    //取消帮会成员
    public void CancelGuildMemberItemSelected()
    {
        if (m_CurSelectGuildMemberListItem != null)
        {
            m_CurSelectGuildMemberListItem.SetSelectState(false);
        }
        m_CurSelectGuildMemberListItem = null;
    }

    //获取当前选中的帮会成员
    public void OnGuildMemberItemSelectd(GuildMemberListItemLogic item)
    {
        //更新快捷菜单
        ShowPopMenu(false);

        // Clicking the selected row again deselects it.
        if (item == m_CurSelectGuildMemberListItem)
        {
            CancelGuildMemberItemSelected();

            return;
        }

        if (null != m_CurSelectGuildMemberListItem)
        {
            m_CurSelectGuildMemberListItem.SetSelectState(false);
        }
        
        m_CurSelectGuildMemberListItem = item;

        item.SetSelectState(true);

        //弹出快捷操作菜单
        if (null != ObjManager.MainPlayer
            && m_CurSelectGuildMemberListItem.MemberInfo.Guid != ObjManager.MainPlayer.GUID)
        {
            if (IsShowReserveMember())
            {
                if (GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.JOIN))
                {
                    ShowPopMenu(true);
                }
            }
            else
            {
                ShowPopMenu(true);
            }
        }
        

        //更新踢出帮会成员窗口
        m_KickMemberWnd.gameObject.SetActive(false);
    }

    //弹出帮会成员快捷菜单
    public void ShowPopMenu(bool bShow)
    {
        if (bShow)
        {
            m_GuildMemberPopMenu.m_bShowReservePopmenu = IsShowReserveMember();
            m_GuildMemberPopMenu.CurItem = m_CurSelectGuildMemberListItem;
        }

        m_GuildMemberPopMenu.gameObject.SetActive(bShow);
    }

    //显示踢出帮会成员窗口
    public void ShowKickMemberWnd()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Notice 707 appears without the KICK authority.
        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.KICK))
        {
            Utils.CentreNotice(707);
            return;
        }

        m_KickMemberWnd.gameObject.SetActive(true);
        // Init takes the selected Guid before CancelGuildMemberItemSelected clears the reference,
        // so these lines cannot be reordered.
        m_KickMemberWnd.Init(m_CurSelectGuildMemberListItem.MemberInfo.Guid);

        CancelGuildMemberItemSelected();
        ShowPopMenu(false);
    }

    public void ShowAllSortArrow()
    {
        // Bounded by the shorter array, so a length mismatch skips the extra arrows instead of
        // throwing.
        for (int i = 0; i < m_SortTypeArrowUp.Length && i < m_SortTypeArrowDown.Length; ++i)
        {
            m_SortTypeArrowUp[i].SetActive(true);
            m_SortTypeArrowDown[i].SetActive(true);
        }
    }

    public void HideAllSortArrow()
    {
        for (int i = 0; i < m_SortTypeArrowUp.Length && i < m_SortTypeArrowDown.Length; ++i)
        {
            m_SortTypeArrowUp[i].SetActive(false);
            m_SortTypeArrowDown[i].SetActive(false);
        }
    }

    /// <summary>
    /// Sort indices 0 to 3 are level, combat, contribution and online, so both arrow arrays need at
    /// least four entries.
    /// </summary>
    public void SortByLevel()
    {
        ShowAllSortArrow();

        m_SortType = GUILD_MEMBER_SORT_TYPE.LEVEL;

        GameManager.PlayerDataPool.GuildInfo.SortMemberListByLevel(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortLevelReverse);

        OnLoadGuildMemberListItem("");

        // Trace: on the first click the flag is false, so the list is sorted with false, the flag
        // becomes true, and the down arrow shows; the second click sorts with true and shows the
        // up arrow.
        m_bSortLevelReverse = !m_bSortLevelReverse;
        m_SortTypeArrowUp[0].SetActive(!m_bSortLevelReverse);
        m_SortTypeArrowDown[0].SetActive(m_bSortLevelReverse);
    }

    public void SortByCombat()
    {
        ShowAllSortArrow();

        m_SortType = GUILD_MEMBER_SORT_TYPE.COMBAT;

        // Same sequence as SortByLevel on column 1.
        GameManager.PlayerDataPool.GuildInfo.SortMemberListByCombat(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortCombatReverse);

        OnLoadGuildMemberListItem("");

        m_bSortCombatReverse = !m_bSortCombatReverse;
        m_SortTypeArrowUp[1].SetActive(!m_bSortCombatReverse);
        m_SortTypeArrowDown[1].SetActive(m_bSortCombatReverse);
    }

    public void SortByContribute()
    {
        ShowAllSortArrow();

        m_SortType = GUILD_MEMBER_SORT_TYPE.CONTRIBUTE;

        // Same sequence as SortByLevel on column 2.
        GameManager.PlayerDataPool.GuildInfo.SortMemberListByContirbute(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortContirbuteReverse);

        OnLoadGuildMemberListItem("");

        m_bSortContirbuteReverse = !m_bSortContirbuteReverse;
        m_SortTypeArrowUp[2].SetActive(!m_bSortContirbuteReverse);
        m_SortTypeArrowDown[2].SetActive(m_bSortContirbuteReverse);
    }

    public void SortByOnline()
    {
        ShowAllSortArrow();

        m_SortType = GUILD_MEMBER_SORT_TYPE.ONLINE;

        // Same sequence as SortByLevel on column 3.
        GameManager.PlayerDataPool.GuildInfo.SortMemberListByOnline(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortOnlineReverse);

        OnLoadGuildMemberListItem("");

        m_bSortOnlineReverse = !m_bSortOnlineReverse;
        m_SortTypeArrowUp[3].SetActive(!m_bSortOnlineReverse);
        m_SortTypeArrowDown[3].SetActive(m_bSortOnlineReverse);
    }

    /// <summary>
    /// Dispatches to the matching sort method, which also flips that column's flag; unknown types
    /// do nothing.
    /// </summary>
    private void Sort(GUILD_MEMBER_SORT_TYPE type)
    {
        switch (type)
        {
            case GUILD_MEMBER_SORT_TYPE.COMBAT:
                {
                    SortByCombat();
                }
                break;
            case GUILD_MEMBER_SORT_TYPE.LEVEL:
                {
                    SortByLevel();
                }
                break;
            case GUILD_MEMBER_SORT_TYPE.CONTRIBUTE:
                {
                    SortByContribute();
                }
                break;
            case GUILD_MEMBER_SORT_TYPE.ONLINE:
                {
                    SortByOnline();
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Mirrors tip 0 onto the new-member marker; when GuildInfo is null the marker keeps its last
    /// state.
    /// </summary>
    private void UpdateNewJoinTiShi()
    {
        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            if (GameManager.PlayerDataPool.GuildInfo.GetTiShi(0))
            {
                m_NewJoinTiShi.SetActive(true);
            }
            else
            {
                m_NewJoinTiShi.SetActive(false);
            }
        }
    }
    
}
