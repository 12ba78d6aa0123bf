/*
 * Drives the guild list window. It builds a filtered copy of the pooled guild previews, binds it
 * to a recycling wrap list and tracks one selected row. The list buttons (join, quick join,
 * create, contact chief, practice, declare war) become main-player requests for that selection.
 * The static open type is set before the window opens, decides in OnEnable which buttons appear,
 * and is reset to INVALID by OnClose. Start either asks the server for the list or renders the
 * cached one, and the live instance is exposed through Instance between Awake and OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class GuildListController : MonoBehaviour
{
    /// <summary>
    /// 行会数据更新
    /// </summary>
    public ListWrapController m_WrapController;
    /// <summary>
    /// 行会创建窗口
    /// </summary>
    public GameObject m_GuildCreateWnd;
    /// <summary>
    /// 行会快速加入按钮
    /// </summary>
    public GameObject m_QuickJoinGuildBtn;
    /// <summary>
    /// 行会加入按钮
    /// </summary>
    public GameObject m_JoinGuildBtn;
    /// <summary>
    /// 打开行会按钮
    /// </summary>
    public GameObject m_OpenGuildListBtn;
    /// <summary>
    /// 行会创建按钮
    /// </summary>
    public GameObject m_CreateGuildBtn;
    /// <summary>
    /// 行会实践按钮
    /// </summary>
    public GameObject m_GuildWarPracticeBtn;
    /// <summary>
    /// 行会宣战按钮
    /// </summary>
    public GameObject m_GuildDigUpTheHatchetBtn;
    /// <summary>
    /// 行会强制宣战按钮
    /// </summary>
    public GameObject m_GuildForceDigUpTheHatchetBtn;
    
    /// <summary>
    /// 行会搜索输入
    /// </summary>
    public UIInput m_GuildSearchInput;

    /// <summary>
    /// 上次搜索行会时间
    /// </summary>
    private float m_fLastSearchGuildTime;

    /// <summary>
    /// 行会搜索时间CD
    /// </summary>
    private float m_fSearchGuildCoolDown = 2.0f;

    /// <summary>
    /// 行会搜索状态,true搜索状态,false刷新状态
    /// </summary>
    private bool m_bSearchState;

    /// <summary>
    /// 搜索行会显示列表
    /// </summary>
    private List<GuildPreviewInfo> m_GuildShowList = new List<GuildPreviewInfo>();

    /// <summary>
    /// 行会列表打开方式
    /// </summary>
    public static GUILD_LIST_OPEN_TYPE m_GuildListOpenType = GUILD_LIST_OPEN_TYPE.INVALID;

    /// <summary>
    /// 当前行会列表选择项
    /// </summary>
    private GuildListItemLogic m_CurSelectGuildListItem = null;

    #region 联系会长用
    /// <summary>
    /// The chief details are copied from the selection when the contact button is clicked.
    /// OnSocialLoaded runs later, after the social UI loads, and must not depend on what is
    /// selected by then; the initial values mean nothing has been copied yet.
    /// </summary>
    private ulong m_GuildChiefGuid = ulong.MaxValue;
    private int m_GuildChiefProf = -1;
    private string m_GuildChiefName = string.Empty;
    #endregion

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance returns null whenever no guild list
    /// window exists.
    /// </summary>
    private static GuildListController m_Instance = null;
    public static GuildListController Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        // With no main player nothing is requested or drawn. Otherwise a pending flag decides
        // between asking the server for the list and drawing the cached list right away.
        if (null != ObjManager.MainPlayer)
        {
            if (ObjManager.MainPlayer.NeedRequestGuildList)
            {
                ObjManager.MainPlayer.ReqGuildList();
            }
            else
            {
                UpdateGuildListData();
            }
        }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;

        NewGuide.NewGuid_CloseGuildMisGuide();
    }

    void OnEnable()
    {
        // Every button starts hidden, so only the branch for the current open type turns any on;
        // with INVALID all of them stay hidden.
        m_QuickJoinGuildBtn.SetActive(false);
        m_JoinGuildBtn.SetActive(false);

        m_OpenGuildListBtn.SetActive(false);

        m_CreateGuildBtn.SetActive(false);

        m_GuildWarPracticeBtn.SetActive(false);
        m_GuildDigUpTheHatchetBtn.SetActive(false);
        m_GuildForceDigUpTheHatchetBtn.SetActive(false);

        // NPC and OTHER show the open-guild button to members, and the quick join, join and create
        // buttons to players without a guild.
        if (GUILD_LIST_OPEN_TYPE.NPC == m_GuildListOpenType)
        {
            if (GameManager.PlayerDataPool.IsHaveGuild())
            {
                m_OpenGuildListBtn.SetActive(true);
            }
            else
            {
                m_QuickJoinGuildBtn.SetActive(true);
                m_JoinGuildBtn.SetActive(true);
                m_CreateGuildBtn.SetActive(true);
            }
        }
        else if (GUILD_LIST_OPEN_TYPE.OTHER == m_GuildListOpenType)
        {
            if (GameManager.PlayerDataPool.IsHaveGuild())
            {
                m_OpenGuildListBtn.SetActive(true);
            }
            else
            {
                m_QuickJoinGuildBtn.SetActive(true);
                m_JoinGuildBtn.SetActive(true);
                m_CreateGuildBtn.SetActive(true);
            }

            if(null != ObjManager.MainPlayer)
            {
                if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenForceGuildDigUpTheHatchet)
                {
                    m_GuildDigUpTheHatchetBtn.SetActive(true);
                }
            }
        }
        else if(GUILD_LIST_OPEN_TYPE.GUILDWAR == m_GuildListOpenType)
        {
            //是否显示练习按钮
            if (null != ObjManager.MainPlayer)
            {
                m_GuildWarPracticeBtn.SetActive(true);
            }

            //是否显示宣战按钮
            if (null != ObjManager.MainPlayer)
            {
                m_GuildDigUpTheHatchetBtn.SetActive(true);

                //是否显示强制宣战按钮
                if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenForceGuildDigUpTheHatchet)
                {
                    m_GuildForceDigUpTheHatchetBtn.SetActive(true);
                }
            }

            // In guild-war mode the join and create buttons are never shown; members only get the
            // open-guild button.
            if (GameManager.PlayerDataPool.IsHaveGuild())
            {
                m_OpenGuildListBtn.SetActive(true);
            }
        }

        // Each enable starts in refresh mode, so the next search click needs a non-empty key.
        m_bSearchState = false;
    }

    #region 列表界面
    /// <summary>
    /// 更新新行会列表信息
    /// </summary>
    public void UpdateGuildListData()
    {
        // An empty key matches every name, because string.Contains returns true for an empty
        // string, so this shows all valid guilds.
        OnLoadGuildListItem(string.Empty);
    }

    public void UpdateGuildPreserveDate()
    {
        // GetComponentsInChildren without includeInactive skips inactive rows. Each found row gets
        // its joined marker set from whether its guild GUID is in the preserve list, and every
        // marker goes off when that list is null.
        GuildListItemLogic[] items = gameObject.GetComponentsInChildren<GuildListItemLogic>();
        for (int i = 0; i < items.Length; ++i )
        {
            if (null != items[i])
            {
                if (null != GameManager.PlayerDataPool.GuildInfo.PreserveGuildList &&
                    GameManager.PlayerDataPool.GuildInfo.PreserveGuildList.Contains(items[i].PreviewInfo.GuildGuid))
                {
                    items[i].m_HasJoin.SetActive(true);
                }
                else
                {
                    items[i].m_HasJoin.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// 加载行会List项
    /// </summary>
    private void OnLoadGuildListItem(string szKey)
    {
        if (null == m_WrapController)
        {
            return;
        }

        // The show list is rebuilt from scratch each time. Guilds whose GUID is ulong.MaxValue are
        // dropped, and the name match is an ordinal, case-sensitive substring test: key "ab" keeps
        // "Crab" but not "AB".
        m_GuildShowList.Clear();

        foreach (GuildPreviewInfo preview in GameManager.PlayerDataPool.guildList.GuildInfoList)
        {
            if (preview.GuildGuid != ulong.MaxValue && preview.GuildName.Contains(szKey))
            {
                m_GuildShowList.Add(preview);
            }
        }

        // The items are bound to the new list, so the selection starts again from item 0.
        if (null != m_CurSelectGuildListItem)
        {
            m_CurSelectGuildListItem.SetSelectState(false);
            m_CurSelectGuildListItem = null;
        }

        int nGuildAcount = m_GuildShowList.Count;
        // InitList gets the count and OnUpdateGuildListItem as the per-row callback, which binds
        // the row at each index to m_GuildShowList.
        m_WrapController.InitList(nGuildAcount, OnUpdateGuildListItem, true);

        // The no-result notice is only for searches; an empty full list shows nothing.
        if (szKey.Length > 0 && m_GuildShowList.Count == 0)
        {
            Utils.CentreNotice(3037, false);
        }
    }

    /// <summary>
    /// 更新行会list项
    /// </summary>
    private void OnUpdateGuildListItem(GameObject item, int index)
    {
        // Rows without a GuildListItemLogic, and indexes outside the show list, are left
        // untouched.
        if (null == item)
        {
            return;
        }

        GuildListItemLogic logic = item.GetComponent<GuildListItemLogic>();
        if (logic == null)
        {
            return;
        }

        if (0 <= index && index < m_GuildShowList.Count)
        {
            // A recycled item that was selected loses its selection when bound to another guild.
            if (logic == m_CurSelectGuildListItem && logic.PreviewInfo.GuildGuid != m_GuildShowList[index].GuildGuid)
            {
                m_CurSelectGuildListItem = null;
            }

            // The shown ID is 1-based, so index 0 displays as 1. InitGuildListItem also resets the
            // row to unselected, and the next lines correct that.
            logic.InitGuildListItem(index + 1, m_GuildShowList[index]);

            logic.SetParent(this);
            logic.SetSelectState(logic == m_CurSelectGuildListItem);

            // Item 0 is auto-selected only when nothing is selected yet, so a redraw keeps
            // an existing selection.
            if(index == 0 && null == m_CurSelectGuildListItem)
            {
                OnSelectItem(logic);
            }
        }
    }

    /// <summary>
    /// 搜索按钮
    /// </summary>
    public void OnClickSearchGuildBtn()
    {
        // The cooldown is measured with Time.time from the last accepted search. The stamp starts
        // at 0, so clicks in the first 2 seconds are ignored too, and rejected empty-key clicks do
        // not restart it.
        if (Time.time - m_fLastSearchGuildTime < m_fSearchGuildCoolDown)
        {
            return;
        }

        string szSearchKey = m_GuildSearchInput.value;
        // There are two modes. From refresh mode, an empty key only shows a notice and a non-empty
        // key enters search mode. In search mode, an empty key returns to refresh mode and reloads
        // the full list.
        if (!m_bSearchState)
        {
            //如果是搜索界面
            if (szSearchKey.Length <= 0)
            {
                Utils.CentreNotice(3036, false);
                return;
            }
            m_bSearchState = true;
        }
        else
        {
            if (szSearchKey.Length <= 0)
            {
                m_bSearchState = false;
            }
        }

        m_fLastSearchGuildTime = Time.time;
        OnLoadGuildListItem(szSearchKey);
    }

    /// <summary>
    /// 联系会长按钮
    /// </summary>
    public void OnClickContactChiefBtn()
    {
        if (null == m_CurSelectGuildListItem)
        {
            Utils.CentreNotice(1082, false);
            return;
        }

        m_GuildChiefGuid = m_CurSelectGuildListItem.PreviewInfo.GuildChiefGuid;
        m_GuildChiefProf = m_CurSelectGuildListItem.PreviewInfo.GuildChiefProfession;
        m_GuildChiefName = m_CurSelectGuildListItem.PreviewInfo.GuildChiefName;

        // The chief GUID is compared with the main player's, so a chief cannot open a private chat
        // with themselves.
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.GUID == m_GuildChiefGuid)
        {
            Utils.CentreNotice("#{3602}", false);
            return;
        }

        //打开社交界面,并显示私聊窗口
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
    }

    public void OnSocialLoaded(bool bSuccess, System.Object param)
    {
        if (!bSuccess)
        {
            return;
        }


        // The chat target is written into static fields of SocialRootController before
        // UpdateRelationPanel, so the panel gets the chief copied at click time.
        if( null != SocialRootController.Instance() )
        {
            SocialRootController.Instance().OpenRelation();

            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            Relation relation = new Relation();
            SocialRootController.RelationToFriend.Guid = m_GuildChiefGuid;
            SocialRootController.RelationToFriend.Profession = m_GuildChiefProf;
            SocialRootController.RelationToFriend.Name = m_GuildChiefName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    public void OnClickCreateGuildBtn()
    {
        m_GuildCreateWnd.SetActive(true);
    }

    /// <summary>
    /// 快速加入按钮
    /// </summary>
    public void OnClickQuickJoinBtn()
    {
        // Quick join needs no selection, and the request names no guild.
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqQuickJoinGuild();
        }
    }

    /// <summary>
    /// 加入按钮
    /// </summary>
    public void OnClickJoinGuildBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            if (null == m_CurSelectGuildListItem)
            {
                Utils.CentreNotice(1082, false);
                return;
            }

            GuildPreviewInfo info = m_CurSelectGuildListItem.PreviewInfo;
            // A selected row with the ulong.MaxValue GUID sends no request and shows no notice.
            if (info.GuildGuid != ulong.MaxValue)
            {
                ObjManager.MainPlayer.ReqJoinGuild(info.GuildGuid);
            }
        }
    }
    #endregion

    public void OnClickOpenGuildListBtn()
    {
        // Players without a guild get no response. For members the list closes and the guild
        // window opens; in guild-war mode "tabGuildWar" is passed through as the callback
        // parameter so OnGuildInfoOpen can switch tabs.
        if (GameManager.PlayerDataPool.IsHaveGuild())
        {
            if (GUILD_LIST_OPEN_TYPE.GUILDWAR == m_GuildListOpenType)
            {
                UIManager.CloseUI(UIInfo.GuildListRoot);
                UIManager.ShowUI(UIInfo.GuildRoot, OnGuildInfoOpen, "tabGuildWar");
            }
            else if (GUILD_LIST_OPEN_TYPE.OTHER == m_GuildListOpenType)
            {
                UIManager.CloseUI(UIInfo.GuildListRoot);
                UIManager.ShowUI(UIInfo.GuildRoot, null, null);
            }
            else if(GUILD_LIST_OPEN_TYPE.NPC == m_GuildListOpenType)
            {
                UIManager.CloseUI(UIInfo.GuildListRoot);
                UIManager.ShowUI(UIInfo.GuildRoot, null, null);
            }

            // OnClose runs for every open type: it resets the static type to INVALID and closes
            // the list, even when the type was INVALID and no guild window opened.
            OnClose();
        }
    }

    public void OnGuildInfoOpen(bool bSuccess, System.Object param)
    {
        if (!bSuccess)
        {
            return;
        }
        // Only an exact string parameter is passed on to ChangeTab; the other open types pass no
        // callback at all.
        if (typeof(string) != param.GetType())
        {
            return;
        }
        if (null == GuildController.Instance())
        {
            return;
        }

        GuildController.Instance().m_TabGuildController.ChangeTab(param as string);
    }

    /// <summary>
    /// 行会练习按钮
    /// </summary>
    public void OnClickPracticeBtn()
    {
        // Practice checks run in order: a selection exists, its GUID is not ulong.MaxValue, and it
        // is not the player's own guild. Only then does the main player send the request.
        if (null == m_CurSelectGuildListItem)
        {
            Utils.CentreNotice(1082, false);
            return;
        }

        if(m_CurSelectGuildListItem.PreviewInfo.GuildGuid == ulong.MaxValue)
        {
            return;
        }

        if(m_CurSelectGuildListItem.PreviewInfo.GuildGuid == GameManager.PlayerDataPool.GuildInfo.GuildGuid)
        {
            Utils.CentreNotice(2969, false);
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqGuildWarPractice(m_CurSelectGuildListItem.PreviewInfo.GuildGuid);
        }
    }

    /// <summary>
    /// 行会宣战按钮
    /// </summary>
    public void OnClickDigUpTheHatchetBtn()
    {
        if (null == m_CurSelectGuildListItem)
        {
            Utils.CentreNotice(1082, false);
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            // Declaring war also needs authority index 4 for the main player. With no main player
            // this check is skipped, and so is the final request.
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, 4))
            {
                Utils.CentreNotice(5261, false);
                return;
            }
        }

        if (m_CurSelectGuildListItem.PreviewInfo.GuildGuid == ulong.MaxValue)
        {
            return;
        }

        if (m_CurSelectGuildListItem.PreviewInfo.GuildGuid == GameManager.PlayerDataPool.GuildInfo.GuildGuid)
        {
            Utils.CentreNotice(2969, false);
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            // The request carries both the target GUID and the target's name.
            ObjManager.MainPlayer.ReqGuildDigUpTheHatchet(m_CurSelectGuildListItem.PreviewInfo.GuildGuid, m_CurSelectGuildListItem.PreviewInfo.GuildName);
        }
    }

    /// <summary>
    /// 行会强制宣战按钮
    /// </summary>
    public void OnClickForceDigUpTheHatchetBtn()
    {
        // These are the same checks, in the same order, as the normal declaration; only the
        // request sent differs.
        if (null == m_CurSelectGuildListItem)
        {
            Utils.CentreNotice(1082, false);
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, 4))
            {
                Utils.CentreNotice(5261, false);
                return;
            }
        }

        if (m_CurSelectGuildListItem.PreviewInfo.GuildGuid == ulong.MaxValue)
        {
            return;
        }

        if (m_CurSelectGuildListItem.PreviewInfo.GuildGuid == GameManager.PlayerDataPool.GuildInfo.GuildGuid)
        {
            Utils.CentreNotice(2969, false);
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqForceGuildDigUpTheHatchet(m_CurSelectGuildListItem.PreviewInfo.GuildGuid, m_CurSelectGuildListItem.PreviewInfo.GuildName);
        }
    }

    /// <summary>
    /// 这个list关闭
    /// </summary>
    public void OnClose()
    {
        // After this reset, the next window shows no buttons until a caller sets a type again.
        m_GuildListOpenType = GUILD_LIST_OPEN_TYPE.INVALID;

        UIManager.CloseUI(UIInfo.GuildListRoot);
    }

    public void OnCloseGuildCreateWnd()
    {
        m_GuildCreateWnd.SetActive(false);
    }

    public void OnSelectItem(GuildListItemLogic item)
    {
        // Clicking the selected row again deselects it and leaves no selection. Otherwise the old
        // row is cleared before the new one is marked, so at most one row looks selected.
        if(item == m_CurSelectGuildListItem)
        {
            m_CurSelectGuildListItem.SetSelectState(false);
            m_CurSelectGuildListItem = null;
            return;
        }

        if (null != m_CurSelectGuildListItem)
        {
            m_CurSelectGuildListItem.SetSelectState(false);
        }
        
        m_CurSelectGuildListItem = item;

        item.SetSelectState(true);
    }
}
