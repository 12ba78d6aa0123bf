/*
 * Guild info tab: it shows the guild name, chief, level and member count, shows the two editable
 * notices, lists the formal members, and handles member selection, sorting and notice editing. On
 * enable it registers UpdateGuildInfoData as GuildController's tab-changed delegate, then either
 * asks the main player to request guild data or refreshes at once from
 * GameManager.PlayerDataPool.GuildInfo. UpdateGuildInfoData fills the labels and rebuilds
 * m_ShowMemberList, which ListWrapController reads row by row through OnUpdateGuildMemberItem. Row
 * clicks come back through OnGuildInfoItemSelectd, which owns the selection and the
 * GuildInfoListPopMenu. Each notice input stays disabled until its edit button enables it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;
using Games.LogicObj;

public class GuildInfoLogic : MonoBehaviour
{
    public ListWrapController m_WrapController;
    public UILabel m_GuildNameLabel;
    public UILabel m_GuildChiefLabel;
    public UILabel m_GuildLevelLabel;
    public UILabel m_GuildMemberNumLabel;
    public UIInput m_GuildNoticeLabel;
    public UIInput m_GuildActivityLabel;

    /// <summary>
    /// The SortBy methods use index 0 for level, 1 for combat and 2 for contribute, so each array
    /// needs at least three entries.
    /// </summary>
    public GameObject[] m_SortTypeArrowUp;
    public GameObject[] m_SortTypeArrowDown;

    public GameObject m_EnterGuildCityBtn;
    public GameObject m_LeaveGuildCityBtn;

    public GuildInfoListPopMenu m_GuildMemberPopMenu;
    GuildInfoListItemLogic m_CurSelectMemberListItem = null;

    public GuildInfoListItemLogic CurSelectMemberListItem
    {
        get { return m_CurSelectMemberListItem; }
        set { m_CurSelectMemberListItem = value; }
    }

    private List<GuildMember> m_ShowMemberList = new List<GuildMember>();
    private GUILD_MEMBER_SORT_TYPE m_SortType = GUILD_MEMBER_SORT_TYPE.LEVEL;
    /// <summary>
    /// One direction flag per column; each SortBy call sorts with the current flag and then flips
    /// it, so repeated clicks alternate the order.
    /// </summary>
    private bool m_bSortLevelReverse = false;
    private bool m_bSortCombatReverse = false;
    private bool m_bSortContirbuteReverse = false;

    void Awake()
    {
        // Losing focus disables the input again, so typing more needs another press of its edit
        // button.
        m_GuildNoticeLabel.delOnDeselect = OnGuildNoticeDeselect;
        m_GuildActivityLabel.delOnDeselect = OnGuildActivityNoticeDeselect;
    }

    void OnEnable()
    {
        m_GuildMemberPopMenu.gameObject.SetActive(false);

        //暂时隐藏入住/退出公会城市按钮
        m_EnterGuildCityBtn.SetActive(false);
        m_LeaveGuildCityBtn.SetActive(false);

        if(null != GuildController.Instance())
        {
            GuildController.Instance().CurListType = GuildController.GUILD_TAB_TYPE.GUILD_TAB_INFO;
            GuildController.Instance().delGuildTabChanged = UpdateGuildInfoData;
        }

        // With no MainPlayer there is neither a request nor a refresh, and the labels stay as they
        // were.
        if (null != ObjManager.MainPlayer)
        {
            if (ObjManager.MainPlayer.NeedRequestGuildInfo)
            {
                ObjManager.MainPlayer.ReqGuildInfo();
            }
            else
            {
                UpdateGuildInfoData();
            }
        }

        //默认进入该界面 无需输入焦点
        m_GuildNoticeLabel.enabled = false;
        m_GuildActivityLabel.enabled = false;
    }

    void OnDisable()
    {
        if (null != ObjManager.MainPlayer)
        {
            // Each notice whose input differs from the cached text is sent as a change request
            // when the panel is disabled, and its input is then disabled.
            if (null != m_GuildActivityLabel && m_GuildActivityLabel.value != GameManager.PlayerDataPool.GuildInfo.GuildActivityNotice)
            {
                ObjManager.MainPlayer.ReqChangeGuildActivityNotice(m_GuildActivityLabel.value);
                m_GuildActivityLabel.enabled = false;
                m_GuildActivityLabel.isSelected = false;
            }

            if (null != m_GuildNoticeLabel && m_GuildNoticeLabel.value != GameManager.PlayerDataPool.GuildInfo.GuildNotice)
            {
                ObjManager.MainPlayer.ReqChangeGuildNotice(m_GuildNoticeLabel.value);
                m_GuildNoticeLabel.enabled = false;
                m_GuildNoticeLabel.isSelected = false;
            }
        }

        if (null != GuildController.Instance())
        {
            GuildController.Instance().delGuildTabChanged = null;
        }
    }

    void OnLoadGuildInfoListItem()
    {
        if (null == m_WrapController)
            return;


        // Only valid members with State 1 are kept, in the enumeration order of GuildMemberList;
        // the SortBy methods pass that same collection to the Guild sort helpers before reloading.
        m_ShowMemberList.Clear();
        foreach ( KeyValuePair<UInt64,GuildMember> kvp in GameManager.PlayerDataPool.GuildInfo.GuildMemberList )
        {
            GuildMember tmpMember = kvp.Value;
            if (tmpMember.IsValid())
            {
                //只显示正式会员
                if ( 1 == tmpMember.State )
                    m_ShowMemberList.Add(tmpMember);
            }
        }

        int nItemNum = m_ShowMemberList.Count;

        // The list gets one row per filtered member, and OnUpdateGuildMemberItem fills each row.
        m_WrapController.InitList(nItemNum, OnUpdateGuildMemberItem, true);
    }

    void OnUpdateGuildMemberItem(GameObject item, int index)
    {
        if (null == item)
            return;

        GuildInfoListItemLogic logic = item.GetComponent<GuildInfoListItemLogic>();
        if (null == logic)
            return;

        // An index outside the filtered list leaves the row untouched.
        if (index >= 0 && index < m_ShowMemberList.Count )
        {
            logic.InitGuildInfoListItem(m_ShowMemberList[index]);
            logic.SetParent(this);
        }
    }

    public void UpdateGuildInfoData()
    {
        Guild pGuildData = GameManager.PlayerDataPool.GuildInfo;

        // A GuildGuid of UInt64.MaxValue means there is no guild data, so the labels are left as
        // they were.
        if(pGuildData.GuildGuid == UInt64.MaxValue)
        {
           return;
        }

        m_GuildNameLabel.text = pGuildData.GuildName;
        m_GuildChiefLabel.text = pGuildData.GetGuildChiefName();
        m_GuildLevelLabel.text = pGuildData.GuildLevel.ToString();

        m_GuildNoticeLabel.value = pGuildData.GuildNotice;
        // 当前会员数/会员上限
        m_GuildMemberNumLabel.text = pGuildData.FormalMemberCount.ToString() + "/" + Guild.GetMaxMemberNum(pGuildData.GuildLevel).ToString();


        // 公会活动公告
        m_GuildActivityLabel.value = pGuildData.GuildActivityNotice;

        // Scene ids 1000 to 1249 inclusive count as a guild city; scene 1100, for example, shows
        // Leave and hides Enter. Enter is only updated when the guild city feature is on;
        // otherwise it stays hidden as OnEnable left it. In the big world both buttons are hidden.
        bool InGuildCity = (GameManager.RunningScene >= 1000 && GameManager.RunningScene <= 1249);
        if (GlobeVar._GameConfig.m_bOpenGuildCity)
        {
            m_EnterGuildCityBtn.SetActive(!InGuildCity);
        }
        m_LeaveGuildCityBtn.SetActive(InGuildCity);

        //在大世界中不显示入住公会按钮
        if (GameManager.IsInBigWorld)
        {
            m_EnterGuildCityBtn.SetActive(false);
            m_LeaveGuildCityBtn.SetActive(false);
        }

        OnLoadGuildInfoListItem();
    }

    // 入住公会
    public void OnClickEnterGuildCityBtn()
    {
        if(null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqEnterGuildCity();
        }
    }

    // 退出公会城市
    public void OnClickLeaveGuildCityBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqLeaveGuildCity();
        }  
    }

    public void OnClickEnterGuildConExchangeShop()
    {
        ShoppingMallController.ShowExchange(3);
    }

    // 编辑公会公告
    public void OnClickChangeGuildNoticeBtn()
    {
        if(null == ObjManager.MainPlayer)
        {
            return;
        }
        
        if(GameManager.PlayerDataPool.GuildInfo.GuildGuid == UInt64.MaxValue)
        {
            return;
        }

        if(!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, 5))
        {
            Utils.CentreNotice(707, false);
            return;
        }

        // Editing takes two presses: the first enables and focuses the input, and a later press
        // sends the text if it differs from the cached notice. A press with unchanged text does
        // nothing and leaves the input enabled.
        if(!m_GuildNoticeLabel.enabled)
        {
            m_GuildNoticeLabel.enabled = true;
            m_GuildNoticeLabel.isSelected = true;
        }
        else if(m_GuildNoticeLabel.value != GameManager.PlayerDataPool.GuildInfo.GuildNotice)
        {
            if(m_GuildNoticeLabel.value.Length <= 0)
            {
                Utils.CentreNotice(567, false);
                return;
            }

            // The limit of 150 is compared against GetStringProbableLength, not the raw Length;
            // longer text gets notice 568.
            if ( Utils.GetStringProbableLength( m_GuildNoticeLabel.value ) > 150 )
            {
                Utils.CentreNotice(568, false);
                return;
            }
            ObjManager.MainPlayer.ReqChangeGuildNotice(m_GuildNoticeLabel.value);
            m_GuildNoticeLabel.enabled = false;
            m_GuildNoticeLabel.isSelected = false;
        }
    }

    //改变公会活动公告
    public void OnClickChangeGuildActivityNoticeBtn()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == UInt64.MaxValue)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, 5))
        {
            Utils.CentreNotice(707, false);
            return;
        }

        // Same two-press flow as the guild notice, with its own empty-text notice 599 and the
        // shared length notice 568.
        if (!m_GuildActivityLabel.enabled)
        {
            m_GuildActivityLabel.enabled = true;
            m_GuildActivityLabel.isSelected = true;
        }
        else if (m_GuildActivityLabel.value != GameManager.PlayerDataPool.GuildInfo.GuildActivityNotice)
        {
            if (m_GuildActivityLabel.value.Length <= 0)
            {
                Utils.CentreNotice(599, false);
                return;
            }

            if (Utils.GetStringProbableLength(m_GuildActivityLabel.value) > 150)
            {
                Utils.CentreNotice(568, false);
                return;
            }
            ObjManager.MainPlayer.ReqChangeGuildActivityNotice(m_GuildActivityLabel.value);
            m_GuildActivityLabel.enabled = false;
            m_GuildActivityLabel.isSelected = false;
        }
    }

    /// <summary>
    /// Called from the pop menu's OnClose to clear the highlight and the stored row.
    /// </summary>
    public void CancelGuildMemberItemSelected()
    {
        if ( null != m_CurSelectMemberListItem )
        {
            m_CurSelectMemberListItem.SetSelectState(false);
        }
        m_CurSelectMemberListItem = null;
    }

    /// <summary>
    /// Clicking the selected row again clears the selection and keeps the menu hidden. A different
    /// row is highlighted and, unless it is the player's own entry, gets the pop menu placed 180
    /// right and 90 up from the row's local position. CurItem is set before activation because the
    /// menu's OnEnable places itself using that row.
    /// </summary>
    public void OnGuildInfoItemSelectd( GuildInfoListItemLogic item )
    {
        m_GuildMemberPopMenu.gameObject.SetActive(false);

        if ( null != m_CurSelectMemberListItem )
        {
            m_CurSelectMemberListItem.SetSelectState(false);
        }

        if( null == item || item == m_CurSelectMemberListItem )
        {
            m_GuildMemberPopMenu.gameObject.SetActive(false);
            m_CurSelectMemberListItem.SetSelectState(false);
            m_CurSelectMemberListItem = null;
            return;
        }

        m_CurSelectMemberListItem = item;
        m_CurSelectMemberListItem.SetSelectState(true);
        if ( null != ObjManager.MainPlayer && m_CurSelectMemberListItem.MemberInfo.Guid != ObjManager.MainPlayer.GUID )
        {
            //设置操作菜单位置
            int iOffsetX = 180;    //偏移量
            int iOffsetY = 90;     //偏移量

            Vector3 pos = item.gameObject.transform.localPosition;
            pos = new Vector3( pos.x + iOffsetX, pos.y + iOffsetY, pos.z );

            m_GuildMemberPopMenu.gameObject.transform.localPosition = pos;

            m_GuildMemberPopMenu.CurItem = item;
            m_GuildMemberPopMenu.gameObject.SetActive(true);
        } 
    }

    /// <summary>
    /// Loops only up to the shorter array's length, so arrays of different lengths are not overrun.
    /// </summary>
    public void ShowAllSortArrow()
    {
        for (int i = 0; i < m_SortTypeArrowUp.Length && i < m_SortTypeArrowDown.Length; ++i )
        {
            m_SortTypeArrowUp[i].SetActive(true);
            m_SortTypeArrowDown[i].SetActive(true);
        }     
    }

    /// <summary>
    /// The first call sorts with reverse false and then sets the flag to true, so the down arrow
    /// shows and the up arrow hides; the next call sorts with true and shows the up arrow.
    /// </summary>
    public void SortByLevel()
    {
        ShowAllSortArrow();
        m_SortType = GUILD_MEMBER_SORT_TYPE.LEVEL;

        GameManager.PlayerDataPool.GuildInfo.SortMemberListByLevel(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortLevelReverse);
        OnLoadGuildInfoListItem();

        m_bSortLevelReverse = !m_bSortLevelReverse;

        m_SortTypeArrowUp[0].SetActive(!m_bSortLevelReverse);
        m_SortTypeArrowDown[0].SetActive(m_bSortLevelReverse);
    }

    public void SortByCombat()
    {
        ShowAllSortArrow();
        m_SortType = GUILD_MEMBER_SORT_TYPE.COMBAT;

        GameManager.PlayerDataPool.GuildInfo.SortMemberListByCombat(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortCombatReverse);
        OnLoadGuildInfoListItem();

        m_bSortCombatReverse = !m_bSortCombatReverse;

        m_SortTypeArrowUp[1].SetActive(!m_bSortCombatReverse);
        m_SortTypeArrowDown[1].SetActive(m_bSortCombatReverse);
    }

    public void SortByContribute()
    {
        ShowAllSortArrow();
        m_SortType = GUILD_MEMBER_SORT_TYPE.CONTRIBUTE;

        GameManager.PlayerDataPool.GuildInfo.SortMemberListByContirbute(GameManager.PlayerDataPool.GuildInfo.GuildMemberList, m_bSortContirbuteReverse);
        OnLoadGuildInfoListItem();

        m_bSortContirbuteReverse = !m_bSortContirbuteReverse;

        m_SortTypeArrowUp[2].SetActive(!m_bSortContirbuteReverse);
        m_SortTypeArrowDown[2].SetActive(m_bSortContirbuteReverse);
    }

    /// <summary>
    /// Dispatches to the matching SortBy method, which also flips that column's direction; any
    /// other value does nothing.
    /// </summary>
    void Sort(GUILD_MEMBER_SORT_TYPE type)
    {
        switch (type)
        {
            case GUILD_MEMBER_SORT_TYPE.COMBAT:
                SortByCombat();
                break;
            case GUILD_MEMBER_SORT_TYPE.LEVEL:
                SortByLevel();
                break;
            case GUILD_MEMBER_SORT_TYPE.CONTRIBUTE:
                SortByContribute();
                break;
            default:
                break;
        }
    }
    
    /// <summary>
    /// Bound in Awake as the input's deselect handler.
    /// </summary>
    public void OnGuildNoticeDeselect()
    {
        m_GuildNoticeLabel.enabled = false;
        m_GuildNoticeLabel.isSelected = false;
    }

    public void OnGuildActivityNoticeDeselect()
    {
        m_GuildActivityLabel.enabled = false;
        m_GuildActivityLabel.isSelected = false;
    }
}
