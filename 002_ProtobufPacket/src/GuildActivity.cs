/*
 * Drives the guild activity tab: on enable it registers itself as the guild controller's current
 * tab and hooks the controller's tab-changed callback to its grid refresh. It also fills the box
 * opening time label from game config, and opens the box window when the static default activity
 * asks for it. OnDisable clears the callback that OnEnable set, so the two must stay paired. The
 * remaining public methods are click handlers that open other windows or send a request through
 * the main player.
 */
using UnityEngine;

/// <summary>
/// 帮派联动——帮派活动
/// </summary>
public class GuildActivityLogic : MonoBehaviour
{
    /// <summary>
    /// 帮派活动各个按钮
    /// </summary>
    public enum GuildActivity
    {
        Invalid = -1,
        GuildMission = 0,	///帮派任务
        GuildHongBao = 1,	///帮派红包
        GuildBox = 2,		///帮派宝箱
        GuildZhuLong = 3,   ///帮派烛龙
    }
    /// <summary>
    /// Static, so it outlives any one panel; OnEnable only reads it, and a value of GuildBox makes
    /// each enable also open the box window.
    /// </summary>
    private static GuildActivity m_DefaultGuildActivity = GuildActivity.Invalid;
    public static GuildActivity DefaultGuildActivity
    {
        get { return GuildActivityLogic.m_DefaultGuildActivity; }
        set { GuildActivityLogic.m_DefaultGuildActivity = value; }
    }

    public UIGrid m_ListGrid;
    public UILabel m_GuildBoxTimeLabel;
    /// <summary>
    /// Seven weekday text keys indexed from 0; InitGuildBoxTime maps config day numbers onto these
    /// indexes.
    /// </summary>
    private static string[] WeekDayTextDic = new string[]{"#{6193}", "#{6194}", "#{6195}", "#{6196}", "#{6197}", "#{6198}", "#{6199}"};

    /// <summary>
    /// (OnDisable)
    /// </summary>
    void OnEnable()
    {
        if (null != GuildController.Instance())
        {
            GuildController.Instance().CurListType = GuildController.GUILD_TAB_TYPE.GUILD_TAB_ACTIVITY;
            // Plain assignment, not +=, so this panel replaces whatever handler the previous tab
            // left; OnDisable sets it back to null.
            GuildController.Instance().delGuildTabChanged = UpdateGuildActivityData;
        }
        //刷新帮派活动列表
        UpdateGuildActivityData();
        //帮派宝箱开启时间
        InitGuildBoxTime();

        if (GuildActivityLogic.DefaultGuildActivity == GuildActivity.GuildBox)
        {
            OnGuildBoxClick();
        }
    }

    /// <summary>
    /// (OnEnable)
    /// </summary>
    void OnDisable()
    {
        if (null != GuildController.Instance())
        {
            GuildController.Instance().delGuildTabChanged = null;
        }
    }

    /// <summary>
    /// 刷新列表
    /// </summary>
    public void UpdateGuildActivityData()
    {
        // Asks the NGUI grid to re-lay out its children on its next update rather than
        // immediately.
        m_ListGrid.repositionNow = true;
    }

    /// <summary>
    /// 进入帮派城市副本
    /// </summary>
    public void OnClickEnterCityBtn()
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqEnterGuildCity();
        }
    }

    /// <summary>
    /// 打开帮派任务
    /// </summary>
    public void OnClickOpenGuildMis()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        // Checks run in order and only the first failing one shows its notice, e.g. a player
        // without a guild never sees the level message.
        bool bFlag = true;
        if (!GameManager.PlayerDataPool.IsHaveGuild())
        {
            Utils.CentreNotice("#{5226}", false); // 没有加入帮派
            bFlag = false;
        }
        else if (ObjManager.MainPlayer.Level < 27)
        {
            Utils.CentreNotice("#{5234}", false); // 玩家等级不足27级
            bFlag = false;
        }
        else if (Games.Mission.MissionManager.GetGuildCircleID() <= 0)
        {
            Utils.CentreNotice("#{5220}", false); // 玩家不满足接取条件
            bFlag = false;
        }

        if (false == bFlag)
        {
            return;
        }

        // 打开任务界面
        MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Guild);
    }

    ///点击：打开帮派红包界面
    public void OnClickOpenHongBaoRob()
    {
        HongBaoRobRoot.ShowHongBao(Games.GlobeDefine.CHANNEL.HONGBAO_CHANNEL_GUILD);
    }

    /// <summary>
    /// 打开帮派宝箱界面
    /// </summary>
    public void OnGuildBoxClick()
    {
        UIManager.ShowUI(UIInfo.OpenGuildBox);
    }

    public void OnGuildDragonClick()
    {
        UIManager.ShowUI(UIInfo.GuildDragon);
    }

    /// <summary>
    /// 帮派宝箱开启时间
    /// </summary>
    private void InitGuildBoxTime()
    {
        // Config days count from 1, so 1 maps to index 0 and 7 to index 6; a result below 0 is
        // shifted up by six.
        int nStartDayIndex = Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildBoxStartDay - 1;
        if (nStartDayIndex < 0)
        {
            nStartDayIndex += 6;
        }
        int nEndDayIndex = Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildBoxEndDay - 1;
        if (nEndDayIndex < 0)
        {
            nEndDayIndex += 6;
        }
        // Any index still outside the seven entries leaves the label with its previous text.
        if (0 <= nStartDayIndex && nStartDayIndex < WeekDayTextDic.Length
            && 0 <= nEndDayIndex && nEndDayIndex < WeekDayTextDic.Length)
        {
            // Integer division by 100 keeps only the leading part: a config value of 2030 gives
            // 20, which is passed as the hour.
            int hour1 = Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildBoxStartTime / 100;
            int hour2 = Games.GlobeDefine.GlobeVar._GameConfig.m_nGuildBoxEndTime / 100;
            m_GuildBoxTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6351}",
                StrDictionary.GetClientDictionaryString(WeekDayTextDic[nStartDayIndex]),
                hour1,
                StrDictionary.GetClientDictionaryString(WeekDayTextDic[nEndDayIndex]),
                hour2);
        }
    }

    /// <summary>
    /// 点击跨服青龙
    /// </summary>
    public void OnClickBigWorldDragon()
    {
        UIManager.ShowUI(UIInfo.BWDragonRoot);
    }
}
