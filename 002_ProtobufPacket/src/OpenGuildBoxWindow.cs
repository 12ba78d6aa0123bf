/*
 * Runs the guild box panel. On start it checks the configured weekly open window against server
 * time. If the window is open, it requests the box list and shows how many opens remain today;
 * otherwise it shows text naming the window. Server replies come in through the Handle methods,
 * which rebuild the grid, show the open confirmation, or show a result popup that hides itself
 * after two seconds. The static Instance lives from Awake to OnDestroy.
 */
using System;
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class OpenGuildBoxWindow : MonoBehaviour
{
    public UILabel m_CloseLabel;
    public GameObject m_GuildBoxRoot;
    public GameObject m_GuildBoxItem;
    public UIGrid m_GuildBoxGrid;
    public GameObject m_OpenCheckWindow;
    public UILabel m_CheckSenderNameLabel;
    public UILabel m_CheckOpenMoneyLabel;
    public GameObject m_CheckMoneyOverLabel;

    public GameObject m_SendGuildBoxWindow;
    public GameObject m_OpenSuccessWindow;
    public GameObject m_OpenFailWindow;
    public UILabel m_RemainLabel;

    private static OpenGuildBoxWindow m_Instance = null;

    /// <summary>
    /// Localised weekday names indexed from zero; Start maps the one-based configured days onto
    /// these seven entries.
    /// </summary>
    private static string[] WeekDayTextDic = new string[] { "#{6193}", "#{6194}", "#{6195}", "#{6196}", "#{6197}", "#{6198}", "#{6199}" };

    public static OpenGuildBoxWindow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        m_OpenCheckWindow.SetActive(false);
        m_SendGuildBoxWindow.SetActive(false);
        m_OpenSuccessWindow.SetActive(false);
        m_OpenFailWindow.SetActive(false);

        if (IsOpenGuildBox())
        {
            m_CloseLabel.gameObject.SetActive(false);
            m_GuildBoxRoot.SetActive(true);
            ReqGuildBoxInfo();
            UpdateGuildBoxSuccessOpen();
        }
        else
        {
            m_CloseLabel.gameObject.SetActive(true);
            m_GuildBoxRoot.SetActive(false);
            // Configured days are one-based. A zero day gives -1, which is moved up by six, and
            // the range check below skips the text for any index still outside 0 to 6.
            int start_day_index = GlobeVar._GameConfig.m_nGuildBoxStartDay - 1;
            if (start_day_index < 0)
            {
                start_day_index += 6;
            }
            int end_day_index = GlobeVar._GameConfig.m_nGuildBoxEndDay - 1;
            if (end_day_index < 0)
            {
                end_day_index += 6;
            }

            if (start_day_index >= 0 && start_day_index < WeekDayTextDic.Length && end_day_index >= 0 && end_day_index < WeekDayTextDic.Length)
            {
                // Times are packed as hours times 100 plus minutes, so dividing by 100 keeps the
                // hour: 1930 gives 19, which picks the second period string because it is above
                // 12.
                int start_hour = GlobeVar._GameConfig.m_nGuildBoxStartTime / 100;
                int end_hour = GlobeVar._GameConfig.m_nGuildBoxEndTime / 100;
                m_CloseLabel.text = StrDictionary.GetClientDictionaryString("#{5946}", StrDictionary.GetClientDictionaryString(WeekDayTextDic[start_day_index]),
                    start_hour <= 12 ? StrDictionary.GetClientDictionaryString("#{6200}") : StrDictionary.GetClientDictionaryString("#{6201}"), start_hour,
                    StrDictionary.GetClientDictionaryString(WeekDayTextDic[end_day_index]),
                    end_hour <= 12 ? StrDictionary.GetClientDictionaryString("#{6200}") : StrDictionary.GetClientDictionaryString("#{6201}"), end_hour);
            }
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    
    bool IsOpenGuildBox()
    {
        if (!GlobeVar._GameConfig.m_bOpenGuildBox)
        {
            return false;
        }

        DateTime time = Utils.GetServerDateTime();

        // DayOfWeek counts Sunday as 0. Moving it to 7 gives Monday 1 through Sunday 7, the
        // numbering the day comparison below relies on.
        int week_day = (int)time.DayOfWeek;
        if (week_day == 0)
        {
            week_day = 7;
        }
        int hour = time.Hour;
        int minute = time.Minute;
        // Exact midnight is read as 24:00 of the previous day, so a window ending at 2400 still
        // includes it; Monday 00:00 becomes day 7, hour 24.
        if (hour == 0 && minute == 0)
        {
            week_day -= 1;
            if (week_day == 0)
            {
                week_day = 7;
            }
            hour = 24;
        }

        // Packs day, hour and minute into one comparable number, so Wednesday 19:30 gives 3*10000
        // + 1930 = 31930. Both ends are inclusive, and a window whose start value exceeds its end
        // value never counts as open.
        int cur_time = week_day * 10000 + hour * 100 + minute;
        if (cur_time < (GlobeVar._GameConfig.m_nGuildBoxStartDay * 10000 + GlobeVar._GameConfig.m_nGuildBoxStartTime) ||
            cur_time > (GlobeVar._GameConfig.m_nGuildBoxEndDay * 10000 + GlobeVar._GameConfig.m_nGuildBoxEndTime))
        {
            return false;
        }
        return true;
    }

    public void HandleSyncGuildBox(GC_GUILDBOX_SYNC pak)
    {
        Utils.CleanGrid(m_GuildBoxGrid.gameObject);
        
        for (int i = 0; i < pak.GuildBoxInfo.Count; ++i)
        {
            // Item names fall as OriginMoney rises: 500 gives "9999499".
            int item_name_id = 9999999 - pak.GuildBoxInfo[i].OriginMoney;
            GameObject item = AssetManager.InstantiateObjToParent(m_GuildBoxItem, m_GuildBoxGrid.transform, item_name_id.ToString());
            if (null == item)
            {
                continue;
            }

            GuildBoxItem item_ctrl = item.GetComponent<GuildBoxItem>();
            if (null == item_ctrl)
            {
                continue;
            }

            item_ctrl.Init(pak.GuildBoxInfo[i]);
        }

        m_GuildBoxGrid.Reposition();
    }

    public void HandleGuildBoxOvertimeFake(GameObject item)
    {
        // DestroyImmediate removes the child at once, so the Reposition below lays out the grid
        // without it; a deferred Destroy would still leave it there for this call.
        DestroyImmediate(item);
        m_GuildBoxGrid.Reposition();
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.OpenGuildBox);
    }

    public void OnHelpClick()
    {
        Utils.HelpTips(5967, -1);
    }

    public void OnSendClick()
    {
        m_SendGuildBoxWindow.SetActive(true);
    }

    public void HandleOpenCheck(string szSenderName, int nOpenMoney)
    {
        m_OpenCheckWindow.SetActive(true);
        m_CheckSenderNameLabel.text = StrDictionary.GetClientDictionaryString("#{5951}", szSenderName);
        m_CheckOpenMoneyLabel.text = nOpenMoney.ToString();

        // The hint only shows; confirming is still allowed when the cost is above the player's
        // gold coins.
        m_CheckMoneyOverLabel.SetActive(nOpenMoney > GameManager.PlayerDataPool.GetMoney_GoldCoin());
    }

    public void OnCheckOKClick()
    {
        m_OpenCheckWindow.SetActive(false);

        CG_GUILDBOX_OPEN_PAK pak = new CG_GUILDBOX_OPEN_PAK();
        pak.SendPacket();
    }

    public void OnCheckCancelClick()
    {
        m_OpenCheckWindow.SetActive(false);
    }

    public void HandleGuildBoxOpen(bool bRet)
    {
        m_OpenSuccessWindow.SetActive(bRet);
        m_OpenFailWindow.SetActive(!bRet);
        // Invoke finds the hide method by name, so renaming CloseOpenRetWindow silently stops the
        // popup closing. Each call schedules its own hide.
        Invoke("CloseOpenRetWindow", 2f);
    }

    void CloseOpenRetWindow()
    {
        m_OpenSuccessWindow.SetActive(false);
        m_OpenFailWindow.SetActive(false);
    }

    public void ReqGuildBoxInfo()
    {
        CG_GUILDBOX_REQINFO_PAK pak = new CG_GUILDBOX_REQINFO_PAK();
        pak.SendPacket();
    }

    public void UpdateGuildBoxSuccessOpen()
    {
        // The remaining count is the configured daily maximum minus today's successful opens, read
        // from the player's common data.
        int remain = GlobeVar._GameConfig.m_nGuildBoxOpenSuccessDayMax - PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_GUILDBOX_TODAYOPENSUCCESS);
        m_RemainLabel.text = StrDictionary.GetClientDictionaryString("#{6719}", remain);
    }
    
}
