/*
 * Drives the festival red-packet list window. On enable it registers itself as the shared
 * instance, hooks the tab controller's will-change and changed callbacks, and opens the guild tab
 * if the player has a guild, otherwise the world tab. Each accepted tab change asks HongBaoData
 * for that channel's list and then blocks further tab changes for four seconds.
 * UpdateHongBaoRobList redraws the whole list from HongBaoData.HongBaoMap, and UpdateHongBaoItem
 * refreshes a single row in place. The rank and reward sub-panels start hidden and are opened from
 * button handlers.
 */
using UnityEngine;
using Games.GlobeDefine;
using System;
using System.Collections.Generic;

public class HongBaoFestivalLogic : UIControllerBase<HongBaoFestivalLogic>
{
    public TabController m_TabController = null;
    public TabButton m_GuildTabBtn = null;
    public TabButton m_WorldTabBtn = null;
    public UIGrid m_TabGrid = null;
    public HongBaoRobItem m_resRobItem = null;

    public UIGrid m_ListGrid = null;

    public PlayerRichRank m_RichRank = null;
    public HongBaoRewardLogic m_HongBaoReward = null;

    /// <summary>
    /// Set to false for four seconds after each tab change; while it is false, Check_TabChange
    /// refuses the switch.
    /// </summary>
    private bool m_bIsCanChangeTab = true;

    void OnEnable()
    {
        UIControllerBase<HongBaoFestivalLogic>.SetInstance(this);
        // Cancels any unlock still pending from a previous opening and unlocks at once, so a
        // window reopened within four seconds does not start out locked.
        CancelInvoke("SetCanChangeTab");
        m_bIsCanChangeTab = true;
        m_TabController.delTabChanged = OnTabChange;
        m_TabController.delTabWillChange = Check_TabChange;
        // Runs after both delegates are assigned, so any callback raised by the ChangeTab calls
        // inside it reaches this class.
        IniTabWindow();
    }

    void OnDisable()
    {
        UIControllerBase<HongBaoFestivalLogic>.SetInstance(null);
    }

    void IniTabWindow()
    {
        // Guildless players never see the guild tab and land on the world tab.
        if (GameManager.PlayerDataPool.IsHaveGuild())
        {
            m_GuildTabBtn.gameObject.SetActive(true);
            m_TabController.ChangeTab(m_GuildTabBtn.name);
        }
        else
        {
            m_GuildTabBtn.gameObject.SetActive(false);
            m_TabController.ChangeTab(m_WorldTabBtn.name);
        }
        if (m_TabGrid)
        {
            m_TabGrid.repositionNow = true;
        }

        if (m_RichRank)
        {
            m_RichRank.gameObject.SetActive(false);
        }

        if (m_HongBaoReward)
        {
            m_HongBaoReward.gameObject.SetActive(false);
        }
    }

    public bool Check_TabChange(TabButton _tabBt)
    {
        //添加红包按频道分类后, 客户端重构逻辑显示需要增加这些麻烦逻辑, 换道必须重新请求list
        //但是为了减少不必要的网络交互, 所以有这防止嘚瑟用户换道的逻辑
        if (!m_bIsCanChangeTab)
        {
            // Returning false vetoes the switch, so the current tab and its list stay as they are.
            Utils.CentreNotice("#{5433}", false);
            return false;
        }
 
        return true;
    }

    public void OnTabChange(TabButton _tabBt)
    {
        if(null == _tabBt)
        {
            return;
        }
        // Locks first, then schedules SetCanChangeTab to unlock four seconds later through Unity's
        // Invoke.
        m_bIsCanChangeTab = false;
        Invoke("SetCanChangeTab", 4.0F);

        // The channel is chosen by the button's GameObject name. Any other name still starts the
        // lock but sends no request.
        if (_tabBt.name == "BangRedButton")
        {
            HongBaoData.AskUpdateHongBaoList(Games.GlobeDefine.CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL);
        }
        else if (_tabBt.name == "WorldRedButton")
        {
            HongBaoData.AskUpdateHongBaoList(Games.GlobeDefine.CHANNEL.HONGBAO_CHANNEL_WORLD_SPRINGFESTIVAL);
        }
    }

    void SetCanChangeTab()
    {
        // Does nothing while no instance is registered, as after OnDisable; OnEnable resets the
        // flag itself on the next opening.
        if (null == UIControllerBase<HongBaoFestivalLogic>.Instance())
        {
            return;
        }

        m_bIsCanChangeTab = true;
    }

    public void UpdateHongBaoRobList()
    {
        // The grid is cleared before the player check, so when there is no main player the list is
        // left empty.
        Utils.CleanGrid(this.m_ListGrid.gameObject);

        if (null == ObjManager.MainPlayer)
        {
            return; 
        }
        int nIndex = 0;
        foreach(KeyValuePair<ulong, HongBao> ppkv in HongBaoData.HongBaoMap)
        {
            if(null == ppkv.Value)
            {
                continue;
            }

            // A packet counts as empty once its robber count reaches MaxCount; for example,
            // MaxCount 10 with 10 robbers gives empty, which means not robbable.
            bool bIsEmpty = (ppkv.Value.GetRobberCount() >= ppkv.Value.MaxCount);
            bool bCanRob  = !bIsEmpty;
            if(bCanRob)
            {
                bCanRob = !(ppkv.Value.IsRobbedByPlayer(ObjManager.MainPlayer.GUID));
            }

            // Row names start with 1 for packets the player can still rob and 2 for the rest,
            // followed by the running index (e.g. "10", "21", "12"). If the grid sorts by name,
            // robbable rows group first.
            string strPrefix = bCanRob ? "1" : "2";
            string strName = strPrefix + nIndex;

            GameObject newObject = AssetManager.InstantiateObjToParent(m_resRobItem.gameObject, m_ListGrid.gameObject.transform, strName);
            if (null ==newObject)
            {
                continue;
            }

            HongBaoRobItem item = newObject.GetComponent<HongBaoRobItem>();
            if(null == item)
            {
                continue;
            }

            item.InitUI(ppkv.Value);
            // The index advances only for rows actually created and initialised, so skipped
            // entries leave no gap in the names.
            nIndex = nIndex + 1;
        }

        // Asks the grid to lay out the new children.
        m_ListGrid.repositionNow = true;
    }

    /// <summary>
    /// Finds the row whose packet has the same Guid and reinitialises it with the new object,
    /// stopping at the first match. Only the first 15 children are searched, and nothing happens
    /// when no row matches.
    /// </summary>
    public void UpdateHongBaoItem(HongBao rHongBao)
    {
        // 替换HongBaoRobItem内的HongBao对象
        List<Transform> chlidrens = m_ListGrid.GetChildList();
        for (int i = 0; i < chlidrens.Count && i < 15; i++)
        {
            if (null == chlidrens[i])
            {
                continue;
            }

            HongBaoRobItem hongbaoItem = chlidrens[i].GetComponent<HongBaoRobItem>();
            if (null == hongbaoItem)
            {
                continue;
            }

            if (rHongBao.Guid == hongbaoItem.rHongBao.Guid)
            {
                hongbaoItem.InitUI(rHongBao);
                return;
            }
        }
    }

    public void ShowRankInfo()
    {
        m_RichRank.OpenRankUI();
    }

    /// <summary>
    /// The self and guild rank buttons differ only in the id they pass to AskRichRank.
    /// </summary>
    public void OnSelfRankClick()
    {
        m_RichRank.AskRichRank(72);
    }

    public void OnGuildRankClick()
    {
        m_RichRank.AskRichRank(73);
    }

    public void OnRankAwardClick()
    {
        // The reward panel is optional; when it is not assigned, the click does nothing.
        if (m_HongBaoReward)
        {
            m_HongBaoReward.OnOpenAwardUI();
        }
    }

    public void OnHelpClick()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(7717));
    }
}
