/*
 * Shows the daily card reward window in one of three layouts picked from GlobeVar._GameConfig: a
 * standard layout with one reward, a two-part layout, or a three-part layout. On each OnEnable the
 * window registers itself as the instance and reads up to three reward items and counts from the
 * Tab_DayCardAward row for the player's level. It then fills the chosen layout. Each fill routine
 * also sets PlayerDataPool.ClickDayCard and hides the charge panel's day card red dot, and
 * IsNeedClickToday reads that flag back.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;

public class DayCard : MonoBehaviour
{
    public UISprite m_Icon;					// 第一个道具icon（标准版）
    public UISprite m_Quality;				// 第一个道具品质框（标准版）
    public UILabel m_ToolName;				// 第一个道具名（标准版）
    public GameObject m_DaycardOld;			// 旧领取界面（标准版）
    public GameObject m_DaycardNew;			// 新领取界面（增量版）
    public GameObject m_Daycard3;			// 新领取界面・3种奖励，开通（m_bOpenDayCard = true,m_bOpenDayCard2 = true,m_bOpenDayCard3 = true）的情况下显示
    public UILabel m_ToolName1;				// 第一个部分 - 道具名
    public UISprite m_Icon1;				// 第一个部分 - 道具icon
    public UISprite m_Quality1;				// 第一个部分 - 道具品质框
    public GameObject m_IsGetAward1;		// 第一个部分 - 已领标记
    public UILabel m_Desc2;					// 第二个部分 - 所需充值数描述
    public UILabel m_ToolName2;				// 第二个部分 - 道具名
    public UISprite m_Icon2;				// 第二个部分 - 道具icon
    public UISprite m_Quality2;				// 第二个部分 - 道具品质框
    public UISprite m_Process;				// 第二个部分 - 进度条框
    public UILabel m_TodayNum;				// 第二个部分 - 今日充值数
    public UILabel m_ToolName3_1;
    public UISprite m_Icon3_1;
    public UISprite m_Quality3_1;
    public GameObject m_IsGetAward3_1;
    public UILabel m_Desc3_2;
    public UILabel m_ToolName3_2;
    public UISprite m_Icon3_2;
    public UISprite m_Quality3_2;
    public GameObject m_IsGetAward3_2;
    public UILabel m_Desc3_3;
    public UILabel m_ToolName3_3;
    public UISprite m_Icon3_3;
    public UISprite m_Quality3_3;
    public UISprite m_Process3;
    public UILabel m_TodayNum3;

    /// <summary>
    /// Reward ids and counts for the three parts; -1 means no reward, and each fill step skips a
    /// part whose id is -1.
    /// </summary>
    private int mItemID1 = -1;
    private int mItemID2 = -1;
    private int mItemID3 = -1;
    private int mItemCount1 = 0;
    private int mItemCount2 = 0;
    private int mItemCount3 = 0;

    /// <summary>
    /// Set while the window is enabled and cleared on disable, so Instance() returns null while the
    /// window is hidden.
    /// </summary>
    private static DayCard m_Instance = null;
    public static DayCard Instance() { return m_Instance; }

    /// <summary>
    /// Only the highest enabled tier is checked: with DayCard2 off it looks at GetDayCardAward,
    /// with DayCard2 on and DayCard3 off at GetDayCard2Award, and with all on at GetDayCard3Award.
    /// It returns true only when that award is not received and the window has not been opened, and
    /// false whenever m_bOpenDayCard is off.
    /// </summary>
    public static bool IsNeedClickToday()
    {
        if (GlobeVar._GameConfig.m_bOpenDayCard)
        {
            if (!GlobeVar._GameConfig.m_bOpenDayCard2)
            {
                if (!GameManager.PlayerDataPool.GetDayCardAward && !GameManager.PlayerDataPool.ClickDayCard)
                {
                    return true;
                }
            }
            else if (!GlobeVar._GameConfig.m_bOpenDayCard3)
            {
                if (!GameManager.PlayerDataPool.GetDayCard2Award && !GameManager.PlayerDataPool.ClickDayCard)
                {
                    return true;
                }
            }
            else
            {
                if (!GameManager.PlayerDataPool.GetDayCard3Award && !GameManager.PlayerDataPool.ClickDayCard)
                {
                    return true;
                }
            }
        }

        return false;
    }

    private void GetAwardInfo(ref int nItemId, ref int nItemCount, ref int nItemId1, ref int nItemCount1, ref int nItemId2, ref int nItemCount2)
    {
        // Reset first, so a missing player or table row leaves every id at -1 and every count at
        // 0.
        nItemId = -1;
        nItemCount = 0;
        nItemId1 = -1;
        nItemCount1 = 0;
        nItemId2 = -1;
        nItemCount2 = 0;

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // The row is looked up by player level with 0 as the second argument, and its three item
        // columns map in order onto the three out pairs.
        Tab_DayCardAward data = TableManager.GetDayCardAwardByID(ObjManager.MainPlayer.Level, 0);
        if (data == null)
        {
            return;
        }

        nItemId = data.DayCard1ItemId;
        nItemCount = data.DayCard1ItemCount;
        nItemId1 = data.DayCard2ItemId;
        nItemCount1 = data.DayCard2ItemCount;
        nItemId2 = data.DayCard3ItemId;
        nItemCount2 = data.DayCard3ItemCount;
    }

    void OnEnable()
    {
        m_Instance = this;
        InitWin();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Can be called again to refill the window while it is open. When m_bOpenDayCard is off no
    /// branch runs, so the panels keep their state and ClickDayCard is not set.
    /// </summary>
    public void InitWin()
    {
        // Must run before the layout is filled, since the fill routines read mItemID1 to mItemID3
        // and the counts.
        GetAwardInfo(ref mItemID1, ref mItemCount1, ref mItemID2, ref mItemCount2, ref mItemID3, ref mItemCount3);
        
        // 新旧界面加载
        if (GlobeVar._GameConfig.m_bOpenDayCard && GlobeVar._GameConfig.m_bOpenDayCard2 && GlobeVar._GameConfig.m_bOpenDayCard3)	// 增量
        {
            // The three-part layout is used when all three flags are on; m_Daycard3 is tested
            // before use, while the other two panels are used directly.
            m_DaycardOld.SetActive(false);
            m_DaycardNew.SetActive(false);
            if (m_Daycard3)
            {
                m_Daycard3.SetActive(true);
            }
            InitInfo3();
        }
        else if (GlobeVar._GameConfig.m_bOpenDayCard && GlobeVar._GameConfig.m_bOpenDayCard2) 	// 增量
        {
            m_DaycardOld.SetActive(false);
            m_DaycardNew.SetActive(true);
            if (m_Daycard3)
            {
                m_Daycard3.SetActive(false);
            }
            InitInfoNew();
        }
        else if (GlobeVar._GameConfig.m_bOpenDayCard) 	// 标准
        {
            m_DaycardOld.SetActive(true);
            m_DaycardNew.SetActive(false);
            if (m_Daycard3)
            {
                m_Daycard3.SetActive(false);
            }
            InitInfoOld();
        }
    }

    private void InitInfoOld()
    {
        if (mItemID1 != -1)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = mItemID1;
            item.SetIcon(m_Icon);
            m_Quality.spriteName = item.GetColorStr();
            m_ToolName.text = StrDictionary.GetClientDictionaryString("#{5589}", item.GetName(), mItemCount1);
        }

        // Opening the window counts as the click, so IsNeedClickToday returns false while this
        // stays set; the red dot is also hidden directly.
        GameManager.PlayerDataPool.ClickDayCard = true;
        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().m_DayCardRedDot.SetActive(false);
        }
    }

    private void InitInfoNew()
    {
        if (mItemID1 != -1)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = mItemID1;
            item.SetIcon(m_Icon1);
            m_Quality1.spriteName = item.GetColorStr();
            m_ToolName1.text = StrDictionary.GetClientDictionaryString("#{5589}", item.GetName(), mItemCount1);
            // The claimed marker for part one follows GetDayCardAward.
            if (GameManager.PlayerDataPool.GetDayCardAward)
            {
                m_IsGetAward1.SetActive(true);
            }
            else
            {
                m_IsGetAward1.SetActive(false);
            }
        }

        if (mItemID2 != -1)
        {
            m_Desc2.text = StrDictionary.GetClientDictionaryString("#{6615}", GlobeVar._GameConfig.m_nDayCard2NeedNum);
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = mItemID2;
            item.SetIcon(m_Icon2);
            m_Quality2.spriteName = item.GetColorStr();
            m_ToolName2.text = StrDictionary.GetClientDictionaryString("#{5589}", item.GetName(), mItemCount2);
            m_TodayNum.text = StrDictionary.GetClientDictionaryString("#{6617}", GameManager.PlayerDataPool.RechargeNumToday, GlobeVar._GameConfig.m_nDayCard2NeedNum);
            if (GlobeVar._GameConfig.m_nDayCard2NeedNum != 0)
            {
                // Progress is today's recharge over the needed amount; for example, 30 of 60 gives
                // 0.5. When the needed amount is 0 the bar is left untouched.
                m_Process.fillAmount = (float)GameManager.PlayerDataPool.RechargeNumToday / GlobeVar._GameConfig.m_nDayCard2NeedNum;
            }
        }

        GameManager.PlayerDataPool.ClickDayCard = true;
        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().m_DayCardRedDot.SetActive(false);
        }
    }

    /// <summary>
    /// Same as the two-part layout with a third reward added; each label, quality frame and marker
    /// is tested with Unity's null check before use, so an unassigned one is skipped.
    /// </summary>
    private void InitInfo3()
    {
        if (mItemID1 != -1)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = mItemID1;
            item.SetIcon(m_Icon3_1);
            if (m_Quality3_1)
            {
                m_Quality3_1.spriteName = item.GetColorStr();
            }
            if (m_ToolName3_1)
            {
                m_ToolName3_1.text = StrDictionary.GetClientDictionaryString("#{5589}", item.GetName(), mItemCount1);
            }
            if (m_IsGetAward3_1)
            {
                if (GameManager.PlayerDataPool.GetDayCardAward)
                {
                    m_IsGetAward3_1.SetActive(true);
                }
                else
                {
                    m_IsGetAward3_1.SetActive(false);
                }
            }
        }

        if (mItemID2 != -1)
        {
            if (m_Desc3_2)
            {
                m_Desc3_2.text = StrDictionary.GetClientDictionaryString("#{6615}", GlobeVar._GameConfig.m_nDayCard2NeedNum);
            }
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = mItemID2;
            item.SetIcon(m_Icon3_2);
            if (m_Quality3_2)
            {
                m_Quality3_2.spriteName = item.GetColorStr();
            }
            if (m_ToolName3_2)
            {
                m_ToolName3_2.text = StrDictionary.GetClientDictionaryString("#{5589}", item.GetName(), mItemCount2);
            }
            if (m_IsGetAward3_2)
            {
                // Part two's marker follows GetDayCard2Award; part three has no marker and shows a
                // progress bar against m_nDayCard3NeedNum instead.
                if (GameManager.PlayerDataPool.GetDayCard2Award)
                {
                    m_IsGetAward3_2.SetActive(true);
                }
                else
                {
                    m_IsGetAward3_2.SetActive(false);
                }
            }
        }

        if (mItemID3 != -1)
        {
            if (m_Desc3_3)
            {
                m_Desc3_3.text = StrDictionary.GetClientDictionaryString("#{6615}", GlobeVar._GameConfig.m_nDayCard3NeedNum);
            }
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = mItemID3;
            item.SetIcon(m_Icon3_3);
            if (m_Quality3_3)
            {
                m_Quality3_3.spriteName = item.GetColorStr();
            }
            if (m_ToolName3_3)
            {
                m_ToolName3_3.text = StrDictionary.GetClientDictionaryString("#{5589}", item.GetName(), mItemCount3);
            }

            if (m_TodayNum3)
            {
                m_TodayNum3.text = StrDictionary.GetClientDictionaryString("#{6617}", GameManager.PlayerDataPool.RechargeNumToday, GlobeVar._GameConfig.m_nDayCard3NeedNum);
            }
            if (m_Process3 && GlobeVar._GameConfig.m_nDayCard3NeedNum != 0)
            {
                // Example: 90 recharged against a need of 60 gives 1.5, since the ratio is not
                // clamped here.
                m_Process3.fillAmount = (float)GameManager.PlayerDataPool.RechargeNumToday / GlobeVar._GameConfig.m_nDayCard3NeedNum;
            }
        }

        GameManager.PlayerDataPool.ClickDayCard = true;
        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().m_DayCardRedDot.SetActive(false);
        }
    }

    public void ChargeClick()
    {
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.Charge);
    }

    public void IconClick()
    {
        // Shows the tooltip for a bound copy of reward one; the handlers for rewards two and three
        // below follow the same pattern.
        Games.Item.Item item = new Games.Item.Item();
        item.DataID = mItemID1;
        item.Bind = true;
        ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
    }

    public void Tool2Click()
    {
        Games.Item.Item item = new Games.Item.Item();
        item.DataID = mItemID2;
        item.Bind = true;
        ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
    }

    public void Tool3Click()
    {
        Games.Item.Item item = new Games.Item.Item();
        item.DataID = mItemID3;
        item.Bind = true;
        ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
    }
}
