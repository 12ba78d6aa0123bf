/*
 * Runs the festival window, which has one tab per festival event, and provides static checks that
 * say whether each event is open. Each check combines config flags, start and end times that must
 * be positive, and the current server time; most also refuse inside the big world. On every enable
 * the window registers itself as the instance, shows only the tab buttons of open events, and
 * selects either the tab requested through ShowWindow or the first visible tab in a fixed priority
 * order. Red dots mark open events the player has not clicked yet. Lantern exam messages are
 * passed on to LanternExam when one has been assigned.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using System;

public class FestivalController : UIControllerBase<FestivalController>
{
    #region Enum
    /// <summary>
    /// Values run from -1 (invalid) through 0 for Valentine, 1 for red envelope, 2 for Nian and 3
    /// for Lantern, to CUR_TAB_MAX = 4 as the count.
    /// </summary>
    public enum CUR_TAB_TYPE
    {
        CUR_TAB_INVALID = -1,
        CUR_TAB_VALENTINE,                    //情人节
        CUR_TAB_HONGBAO,                    //春节红包
        CUR_TAB_MonstorNian,                //年兽
        CUR_TAB_LanternFestival,             //元宵节
        CUR_TAB_MAX,
    }
    #endregion

    #region Member Variables
    public TabController m_tabBtnController;
    public TabButton m_HongBaoTab;
    public TabButton m_NianShouTab;
    public TabButton m_ValentineTab;
    public TabButton m_LanternTab;

    public GameObject m_NianshouRed;
    public GameObject m_LanternRed;
    
    /// <summary>
    /// Filled only through the LanternExam property. While it is null, ReceiveExam, AnswerRet and
    /// UpExamRank drop their data.
    /// </summary>
    private LanternFestivalExam m_LanternExam;

    /// <summary>
    /// Static so that ShowWindow can store a tab name before the window is enabled; IniTabButton
    /// uses it once and then clears it.
    /// </summary>
    public static string StarTabName = string.Empty;

    public GameObject m_HongBaoRedTipDay;
    #endregion

    #region Property
    public LanternFestivalExam LanternExam
    {
        get { return m_LanternExam; }
        set { m_LanternExam = value; }
    }

    #endregion



    #region Mono
    void OnEnable()
    {
        m_NianShouTab.gameObject.SetActive(false);
        m_LanternTab.gameObject.SetActive(false);
        // The instance is registered only while the window is enabled and is cleared in OnDisable.
        SetInstance(this);
        // The handler is set before IniTabButton, which may change the current tab.
        m_tabBtnController.delTabChanged = OnTabChange;
		
		
        IniTabButton();
        UpRed();
    }

    void OnDisable()
    {
        SetInstance(null);
    }
    #endregion


    #region Function

    /// <summary>
    /// Each dot shows while its event is open and the player's click flag for it is still false. In
    /// the code shown, only the red envelope flag is set, in OnTabChange.
    /// </summary>
    void UpRed()
    {
        if (IsOpenSpringFestivalMonsterNian() && !GameManager.PlayerDataPool.ClickMonsterNian)
        {
            m_NianshouRed.SetActive(true);
        }
        else
        {
            m_NianshouRed.SetActive(false);
        }

        if (IsOpenLanternExam() && !GameManager.PlayerDataPool.ClickLantern)
        {
            m_LanternRed.SetActive(true);
        }
        else
        {
            m_LanternRed.SetActive(false);
        }

        if (IsOpenSpringFestivalHongBao() && !GameManager.PlayerDataPool.ClickHongBao)
        {
            m_HongBaoRedTipDay.SetActive(true);
        }
        else
        {
            m_HongBaoRedTipDay.SetActive(false);
        }
    }

    void OnTabChange(TabButton tabButton)
    {
        // Tabs are matched by GameObject name. Choosing the red envelope tab hides its dot and
        // records the click.
        if (tabButton.name == m_HongBaoTab.name)
        {
            m_HongBaoRedTipDay.SetActive(false);
            GameManager.PlayerDataPool.ClickHongBao = true;
        }
    }
    /// <summary>
    /// 是否已经开启春节活动
    /// </summary>
    public static bool IsOpenSpringFestivalHongBao()
    {
        //不允许在大世界
        if (GameManager.IsInBigWorld)
        {
            return false;
        }
        //判断开启、结束时间是否有效
        if (GlobeVar._GameConfig.m_nSpringFestivalStartTime <= 0 || GlobeVar._GameConfig.m_nSpringFestivalEndTime <= 0)
        {
            return false;
        }

        DateTime dtNow = Utils.GetServerDateTime();
        DateTime dtStart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSpringFestivalStartTime);
        DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSpringFestivalEndTime);

        if (dtNow < dtStart || dtNow > dtEnd || !GlobeVar._GameConfig.m_bOpenHongBaoSpringFestival)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 是否已经开启春节年兽活动
    /// </summary>
    public static bool IsOpenSpringFestivalMonsterNian()
    {
        //不允许在大世界
        if (GameManager.IsInBigWorld)
        {
            return false;
        }

        if (!GlobeVar._GameConfig.m_bOpenMonsterNian)
        {
            return false;
        }

        //判断开启、结束时间是否有效
        if (GlobeVar._GameConfig.m_nSpringFestivalStartTime <= 0 || GlobeVar._GameConfig.m_nSpringFestivalEndTime <= 0)
        {
            return false;
        }

        DateTime dtNow = Utils.GetServerDateTime();
        DateTime dtStart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSpringFestivalStartTime);
        DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSpringFestivalEndTime);

        if (dtNow < dtStart || dtNow > dtEnd)
        {
            return false;
        }

        return true;
    }

    //情人节
    public static bool IsOpenValentine()
    {
        //判断开启、结束时间是否有效
        if (GlobeVar._GameConfig.m_nValentineStartTime <= 0 || GlobeVar._GameConfig.m_nValentineEndTime <= 0)
        {
            return false;
        }

        DateTime dtNow = Utils.GetServerDateTime();
        DateTime dtStart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nValentineStartTime);
        DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nValentineEndTime);

        if (dtNow < dtStart || dtNow > dtEnd || !GlobeVar._GameConfig.m_bIsOpenValentine)
        {
            return false;
        }

        return true;
    }

//	情人节排行榜
    public static bool IsOpenValentineRank()
    {
        //判断开启、结束时间是否有效
        if (GlobeVar._GameConfig.m_nValentineStartTime <= 0 || GlobeVar._GameConfig.m_nValentineRankEndTime <= 0)
        {
            return false;
        }
		
        DateTime dtNow = Utils.GetServerDateTime();
        DateTime dtStart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nValentineStartTime);
        DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nValentineRankEndTime);
		
        if (dtNow < dtStart || dtNow > dtEnd || !GlobeVar._GameConfig.m_bIsOpenValentine)
        {
            return false;
        }
		
        return true;
    }
	
    /// <summary>
    /// 是否已经开启元宵答题
    /// </summary>
    public static bool IsOpenLanternExam()
    {
        //不允许在大世界
        if (GameManager.IsInBigWorld)
        {
            return false;
        }

        if (!GlobeVar._GameConfig.m_bOpenLanternFestival)
        {
            return false;
        }

        //判断开启、结束时间是否有效
        if (GlobeVar._GameConfig.m_nLanternFestivalStartDate <= 0 || GlobeVar._GameConfig.m_nLanternFestivalEndDate <= 0)
        {
            return false;
        }

        DateTime dtNow = Utils.GetServerDateTime();
        DateTime dtStart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nLanternFestivalStartDate);
        DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nLanternFestivalEndDate);

        if (dtNow < dtStart || dtNow >= dtEnd)
        {
            return false;
        }

        return true;
    }


    /// <summary>
    /// 活动开启
    /// </summary>
    public static bool IsOpenFestival()
    {
        //不允许在大世界
        if (GameManager.IsInBigWorld)
        {
            return false;
        }

        // Uses the Valentine rank window, the same one that decides the Valentine tab's visibility
        // in IniTabButton.
        if (IsOpenValentineRank() || IsOpenSpringFestivalHongBao() || IsOpenSpringFestivalMonsterNian() || IsOpenLanternExam())
        {
            return true;
        }

        return false;
    }

    private void IniTabButton()
    {

        //情人节
        if (m_ValentineTab != null)
        {
            m_ValentineTab.gameObject.SetActive(IsOpenValentineRank());

        }
		
        if (m_NianShouTab != null)
        {
            m_NianShouTab.gameObject.SetActive(IsOpenSpringFestivalMonsterNian());
        }

        if (m_HongBaoTab != null)
        {
            m_HongBaoTab.gameObject.SetActive(IsOpenSpringFestivalHongBao());
        }

        if (m_LanternTab != null)
        {
            m_LanternTab.gameObject.SetActive(IsOpenLanternExam());
        }

        // A requested tab takes priority and is cleared after use, so later openings fall back to
        // ShowTab; the return skips the default choice.
        if (StarTabName != string.Empty)
        {
            m_tabBtnController.ChangeTab(StarTabName);
            StarTabName = string.Empty;
            return;
        }
        ShowTab();
    }

    /// <summary>
    /// The priority order is Valentine, Lantern, red envelope, Nian. If no tab is visible, nothing
    /// is selected. The strings must match the TabButton names.
    /// </summary>
    private void ShowTab()
    {

        if (m_ValentineTab != null && m_ValentineTab.gameObject.activeSelf)
        {
            m_tabBtnController.ChangeTab("000Valentine");
        }
        else
            if (m_LanternTab != null && m_LanternTab.gameObject.activeSelf)
        {
            m_tabBtnController.ChangeTab("003LanternFestival");
        }
        else
            if (m_HongBaoTab != null && m_HongBaoTab.gameObject.activeSelf)
        {
            m_tabBtnController.ChangeTab("002ChunJieHongBao");
        }
        else
            if (m_NianShouTab != null && m_NianShouTab.gameObject.activeSelf)
        {
            m_tabBtnController.ChangeTab("001ChunJieFuBen");
        }
    }


    /// <summary>
    /// The name is stored before the UI is shown, so the next IniTabButton run selects that tab.
    /// </summary>
    public static void ShowWindow(string strTabName)
    {
        StarTabName = strTabName;
        UIManager.ShowUI(UIInfo.FestivalRoot);
    }

    /// <summary>
    /// 点击关闭按钮，关闭节日窗口
    /// </summary>
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.FestivalRoot);
    }

    /// <summary>
    /// 收到试题
    /// </summary>
    public void ReceiveExam(int exam_order, bool isanswered, bool isok, int curstate)
    {
        if (LanternExam != null)
        {
            LanternExam.ReceiveExam(exam_order, isanswered, isok, curstate);
        }

    }

    /// <summary>
    /// 收到答题结果
    /// </summary>
    public void AnswerRet(bool isok)
    {
        if (LanternExam != null)
        {
            LanternExam.AnswerRet(isok);
        }
    }

    /// <summary>
    /// 更新排行榜
    /// </summary>
    public void UpExamRank(List<string> rankinfo)
    {

        if (LanternExam != null)
        {
            LanternExam.UpExamRank(rankinfo);
        }
    }
    #endregion
}
