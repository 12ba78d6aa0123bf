/*
 * Fills one daily recommended activity entry with its name and a remaining-times text, and on
 * click sends the player to that activity's window, an auto-path target or the copy scene root.
 * InitUI first clears every bound widget and resets the id to -1, and any widget left unassigned
 * is skipped. ItemClick branches on the stored activity id. Ids with no branch of their own, and
 * the tower and family-final ids once their checks pass, fall through to the copy scene root with
 * the id preset. OnGuildInfoOpen is the callback that switches the opened guild window to the
 * requested tab.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class DailyRecommandItem : MonoBehaviour 
{
    private int m_nActId;
    public  int ActId
    {
        get
        {
            return m_nActId;
        }
    }
    public UILabel m_NameLabel = null;
	public UILabel m_LeftTimesLabel = null;
    public UILabel  m_DropText = null;
    public UISprite m_DropImage = null;
    public UILabel m_DropText1 = null;
    public UISprite m_DropImage1 = null;

    /// <summary>
    /// Sprite names are blanked rather than hidden, so the widgets stay active.
    /// </summary>
    private void CleanUp()
    {
        m_nActId = -1;
        if (m_NameLabel)
        {
			m_NameLabel.text = string.Empty;
        }
        if (m_LeftTimesLabel)
        {
            m_LeftTimesLabel.text = string.Empty;
        }
        if (m_DropText)
        {
            m_DropText.text = string.Empty;
        }
        if (m_DropImage)
        {
            m_DropImage.spriteName = string.Empty;
        }
        if (m_DropText1)
        {
            m_DropText1.text = string.Empty;
        }
        if (m_DropImage1)
        {
            m_DropImage1.spriteName = string.Empty;
        }
    }

    public void InitUI(int nActID)
    {
        CleanUp();

        m_nActId = nActID;
        if (m_NameLabel)
        {
			m_NameLabel.text = CopySceneRootLogic.GetActivityName(nActID);
        }

        if (m_LeftTimesLabel)
        {
            int nTotalCnt = 0;
            int nUnLockCnt = 0;
            bool IsOpen = false;
            CopySceneRootLogic.GetCountInfo(nActID, out nTotalCnt, out nUnLockCnt, out IsOpen);
            // The text appears only when at least one count is unlocked, and it shows the total
            // count; otherwise the label stays empty from CleanUp.
            if (nUnLockCnt > 0)
            {
                m_LeftTimesLabel.text = StrDictionary.GetClientDictionaryString("#{5355}", nTotalCnt);
            }
        }
    }

    public void ItemClick()
    {

        // Branches that handle the click themselves return early; every other id reaches the copy
        // scene code at the end of the method.
        if (this.m_nActId == 10)		// 荆州之战
        {
            UIManager.ShowUI(UIInfo.PKOffline);
            return;
        }
        else if (this.m_nActId == 20)	// 暮云峡谷
        {
            // This activity is refused with a notice while the player is in the big world.
            if (GameManager.IsInBigWorld)
            {
                Utils.CentreNotice("#{6793}", false);
                return;
            }

            UIManager.ShowUI(UIInfo.PKOnline);
            return;
        }
        else if (this.m_nActId == 23)	// 天地劫
        {
            UIManager.ShowUI(UIInfo.TianDiRoot);
            return;
        }
        else if (this.m_nActId == (int)ActivityID.ACTIVITY_YAO_SHOU_TU_XI)      // 妖兽突袭
        {
            UIManager.ShowUI(UIInfo.YaoShouTuXi);
            return;
        }
        // 点击每日推荐一些常规活动的时候,增加每日推荐的快捷效果
        else if (this.m_nActId == (int)ActivityID.ACTIVITY_ID_NORMAL_LIJING_MONSTER)    // 理境怪物
        {
            // Builds an auto-path to fixed coordinates in the Jingzhong scene, then gives the path
            // a target name taken from an NPC table row.
            AutoSearchPoint point = new AutoSearchPoint((int)SceneID.SCENE_Jingzhong, 61.2f, 91.05f, false);
            GameManager.AutoSearch.BuildPath(point);

            // 寻路后设置寻路目标名字
            Tab_NpcAttr pN = TableManager.GetNpcAttrByID(1446, 0);
            // The target name is set only when the table row exists and BuildPath left a path.
            if (pN != null && GameManager.AutoSearch.Path != null)
            {
                GameManager.AutoSearch.Path.AutoSearchTargetName = pN.Name;
            }
            return;
        }
        else if (this.m_nActId == (int)ActivityID.ACTIVITY_ID_NORMAL_LIZHENG_MONSTER)   // 理争怪物
        {
            AutoSearchPoint point = new AutoSearchPoint((int)SceneID.SCENE_Jingzhong, 43.94f, 102.45f, false);
            GameManager.AutoSearch.BuildPath(point);

            Tab_NpcAttr n = TableManager.GetNpcAttrByID(213, 0);
            if (n != null && GameManager.AutoSearch.Path != null)
            {
                GameManager.AutoSearch.Path.AutoSearchTargetName = n.Name;
            }
            return;
        }
        else if (this.m_nActId == (int)ActivityID.ACTIVITY_SHOUSHENG)    //兽神之潭
        { 
            UIManager.ShowUI(UIInfo.ShouShenZhiTan);
            return;
        }
        else if (this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_ID_CHUANGONG)
        {
            // Sends the info request and then opens the window at once, without waiting for a
            // reply.
            CG_CHUANGONG_INFO_PAK pak = new CG_CHUANGONG_INFO_PAK();
            pak.SendPacket();
            ChuanGongRootLogic.ShowChuanGongUI();
            return;
        }
        else if (this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_ID_SHITULUCHENG)
        {
            MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Circle);
            return;
        }
        else if (this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_ID_GUILDWAR)
        {
            // Without a guild the player gets a notice and nothing opens.
            if (false == GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(5167, false);
                return;
            }
            MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Guild);
            return;
        }
        else if (this.m_nActId == 2011)
        {
            MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Activity);
            return;
        }
        else if (this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_GUILDWARFARSIDEWAY)
        {
            if (GameManager.PlayerDataPool.IsHaveGuild())
            {
                // The guild window is opened only when it is not already open; otherwise the click
                // does nothing. The tab name reaches OnGuildInfoOpen as its param.
                if (null == GuildController.Instance())
                {
                    UIManager.ShowUI(UIInfo.GuildRoot, OnGuildInfoOpen, "tabGuildWar");
                }
            }
            else
            {
                Utils.CentreNotice(5167, false);
            }
            return;
        }
        // 战神塔和问鼎战神塔
        else if (this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_WENDING ||
            this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_TOWERREIVEL)
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(5167, false);
                return;
            }
        }
        else if(this.m_nActId == (int)Games.GlobeDefine.ActivityID.ACTIVITY_FAMILY_FINAL)
        {
           if(!GameManager.PlayerDataPool.IsHaveFamily())
           {
               Utils.CentreNotice(5210, false);
               return;
           }
        }
        // Presets the activity id on the copy scene root before showing it, so the root opens on
        // this activity.
        CopySceneRootLogic.m_DirectOpenACopyScene = m_nActId;
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }

    public void OnGuildInfoOpen(bool bSuccess, object param)
    {
        if (false == bSuccess)
        { return; }

        // Only a string parameter is taken as a tab name; other types are ignored.
        if (typeof(string) != param.GetType())
        { return; }

        if (null == GuildController.Instance())
        { return; }

        // Switches the guild window to the tab named by param, as passed from ItemClick.
        GuildController.Instance().m_TabGuildController.ChangeTab(param as string);
    }
}
