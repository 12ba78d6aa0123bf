/*
 * Hosts the guild window: it tracks which tab is showing, exposes one static instance to the other
 * guild panels, refreshes the per-tab TiShi markers, and checks for unsaved attribute results
 * before closing. Awake publishes the instance, Start subscribes OnTabChanged to the tab
 * controller, and OnEnable refreshes the markers from GameManager.PlayerDataPool.GuildInfo. Child
 * panels such as GuildInfoLogic read and set CurListType and assign delGuildTabChanged through
 * Instance(), which returns null before Awake and after OnDestroy. OnClose either closes GuildRoot
 * at once or opens a message box whose two callbacks save or discard the pending results before
 * closing.
 */
using System;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Item;
using Games.LogicObj;


public class GuildController : MonoBehaviour 
{
    public TabController m_TabGuildController;

    public GameObject m_GuildMemberTiShi;
    public GameObject m_GuildManageTiShi;
    public GameObject m_GuildWarTiShi;
    public GameObject m_GuildAttrTiShi;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so callers must null-check Instance().
    /// </summary>
    static GuildController m_Instance = null;

    public static GuildController Instance()
    {
        return m_Instance;
    }

    public enum GUILD_TAB_TYPE
    {
        GUILD_TAB_INVALID = 0,
        GUILD_TAB_INFO = 1,
        GUILD_TAB_MEMBER = 2,
        GUILD_TAB_MANAGE = 3,
        GUILD_TAB_ACTIVITY = 4, // 公会活动
        GUILD_TAB_ATTRADDITION = 5, // 每日洗点
        GUILD_TAB_WAR = 6,  // 公会战
    }

    public delegate void GuildTabChangeDelegate();
    /// <summary>
    /// GuildInfoLogic assigns this while its panel is enabled; OnDestroy clears it so no handler
    /// outlives this window.
    /// </summary>
    public GuildTabChangeDelegate delGuildTabChanged;

    private GUILD_TAB_TYPE m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_INVALID;
    public GUILD_TAB_TYPE CurListType
    {
        set { m_CurListType = value; }
        get { return m_CurListType; }
    }

    /// <summary>
    /// Called from Start; the INVALID check keeps a tab type that another panel may already have
    /// set before Start runs.
    /// </summary>
    public void InitGuildInfo()
    {
        m_TabGuildController.delTabChanged = OnTabChanged;
        if (m_CurListType == GUILD_TAB_TYPE.GUILD_TAB_INVALID)
        {
            //默认为公会界面
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_INFO;
        }
    }
    
    /// <summary>
    /// Maps tab GameObject names to tab types; a name not listed here leaves m_CurListType
    /// unchanged.
    /// </summary>
    public void OnTabChanged(TabButton tab)
    {
        if(tab.name == "tabGuildInfo")
        {
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_INFO;
        }
        else if(tab.name == "tabGuildMember")
        {
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_MEMBER;
        }
        else if(tab.name == "tabGuildManage")
        {
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_MANAGE;
        }
        else if (tab.name == "tabGuildActivity")
        {
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_ACTIVITY;
        }
        else if (tab.name == "tabGuildAttrAddition")
        {
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_ATTRADDITION;
        }
        else if (tab.name == "tabGuildWar")
        {
            m_CurListType = GUILD_TAB_TYPE.GUILD_TAB_WAR;
        }
    }

    void Awake() 
    {
        m_Instance = this; 
    }

    void OnDestroy()
    {
        delGuildTabChanged = null;
        m_Instance = null;
    }

    void OnEnable()
    {
        UpdateGuildTiShi();
    }

    void Start()
    {
        InitGuildInfo();
    }

    /// <summary>
    /// Closes at once when the player has no guild or has no pending attribute results; otherwise
    /// the OK callback saves and the Cancel callback discards, and both then close.
    /// </summary>
    public void OnClose()
    {        
        if(!GameManager.PlayerDataPool.IsHaveGuild())
        {
            UIManager.CloseUI(UIInfo.GuildRoot);
            return;
        }

        // 有待保存的洗点结果时会弹出框。保存为最中间的按钮
        if(GameManager.PlayerDataPool.GuildInfo.m_GuildNewAttrAddition.Count <= 0)
        {
            UIManager.CloseUI(UIInfo.GuildRoot);
            return;
        }

        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{5900}"), string.Empty, MsgBoxSaveGuildResetAttrAdditionResultOnClose, MsgBoxAbadonGuildResetAttrAdditionResultOnClose, MessageBoxController.PASSWORD.INVALID);
    }

    /// <summary>
    /// If there is no MainPlayer the window still closes, but no confirmation is sent.
    /// </summary>
    void MsgBoxSaveGuildResetAttrAdditionResultOnClose()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ConfirmGuildAttrAddition(true);
        }

        UIManager.CloseUI(UIInfo.GuildRoot);
    }

    void MsgBoxAbadonGuildResetAttrAdditionResultOnClose()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ConfirmGuildAttrAddition(false);
        }

        UIManager.CloseUI(UIInfo.GuildRoot);
    }

    /// <summary>
    /// GetTiShi indexes 0, 1, 2 and 3 drive the member, war, manage and attribute markers in that
    /// order; when GuildInfo is null every marker keeps its previous state.
    /// </summary>
    public void UpdateGuildTiShi()
    {
        if (GameManager.PlayerDataPool.GuildInfo != null)
        {
            if ( GameManager.PlayerDataPool.GuildInfo.GetTiShi(0) )
                m_GuildMemberTiShi.SetActive(true);
            else
                m_GuildMemberTiShi.SetActive(false);

            if ( GameManager.PlayerDataPool.GuildInfo.GetTiShi(1) )
                m_GuildWarTiShi.SetActive(true);
            else
                m_GuildWarTiShi.SetActive(false);

            if ( GameManager.PlayerDataPool.GuildInfo.GetTiShi(2) )
                m_GuildManageTiShi.SetActive(true);
            else
                m_GuildManageTiShi.SetActive(false);

            if ( GameManager.PlayerDataPool.GuildInfo.GetTiShi(3) )
                m_GuildAttrTiShi.SetActive(true);
            else
                m_GuildAttrTiShi.SetActive(false);
        }


    }
}
