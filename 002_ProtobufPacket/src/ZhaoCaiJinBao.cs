/*
 * Drives a panel with two paid reward plans, a monthly one and a permanent one, built from the pay
 * activity data and the game config. InitThisUI fills the reward slots for both the bought and the
 * not-bought views, picks which view each plan shows, and sets the claim buttons and the monthly
 * progress bar. Each claim button sends a request packet for its plan. The static IsNeedClickToday
 * reads the same data plus the bFirstLogin flag to decide whether the player still has something
 * to act on.
 */
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using UnityEngine;

public class ZhaoCaiJinBao : UIControllerBase<ZhaoCaiJinBao>
{
    /// <summary>
    /// This is the number of days in the monthly plan. InitBuyMonthUI multiplies the daily amount
    /// by it to get the full total.
    /// </summary>
    public const int PA_MONTHACCRUAL_DAYS = 30;

    public GameObject m_MonthAccrual_NoBuy;
    public GameObject m_ForeverAccrual_NoBuy;
    public GameObject m_MonthAccrual_Buy;
    public GameObject m_ForeverAccrual_Buy;

    public UIButton m_Month_GetBt;
    public UILabel m_Month_ShowYanBao;
    public UIProgressBar m_Month_Progress;
    public UIButton m_Forever_GetBt;

    public KnapsackItem m_MonthAccrualItem_NoBuy;
    public KnapsackItem[] m_ForeverAccrualItem_NoBuy;
    public KnapsackItem m_MonthAccrualItem_Buy;
    public KnapsackItem[] m_ForeverAccrualItem_Buy;




    /// <summary>
    /// The flag is static, so it outlives any single panel. OnEnable clears it, which turns off the
    /// not-bought branches of IsNeedClickToday.
    /// </summary>
    public static bool bFirstLogin = false;

    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        InitThisUI();
        // The order matters here. The UI is built first, then the flag is cleared, then the red
        // dot is updated, so the red-dot update already sees bFirstLogin as false.
        bFirstLogin = false;
        if(ChargeController.Instance() != null) ChargeController.Instance().UpdateZhaoCaiJinBaoRedDot();
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public void InitThisUI()
    {
        // Returning early leaves the slots, panels and buttons as they were last set.
        if (GameManager.PlayerDataPool == null) 
        {
            return;
        }
        if (GameManager.PlayerDataPool.mPayActData == null) 
        {
            return;
        }

        ProtobufPacket.GC_SYNC_PAYACT_DATA payActData = GameManager.PlayerDataPool.mPayActData;
        if (payActData == null)
        {
            return;
        }

        //初始化上部的两个item列表
        if ((bool)m_MonthAccrualItem_NoBuy)
        {
            // Each slot is cleared and hidden first. A slot whose table row is missing or whose
            // count is 0 then stays hidden instead of showing stale contents from an earlier call.
            m_MonthAccrualItem_NoBuy.Init_Empty(null);
            m_MonthAccrualItem_NoBuy.gameObject.SetActive(false);
        }
        if ((bool)m_MonthAccrualItem_Buy)
        {
            m_MonthAccrualItem_Buy.Init_Empty(null);
            m_MonthAccrualItem_Buy.gameObject.SetActive(false);
        }

        Tab_CommonItem commonItem = TableManager.GetCommonItemByID(GlobeVar._GameConfig.m_MonthAccrual_ItemId, 0);
        // The monthly reward appears only when its id is found in the item table and its
        // configured count is positive. The same Item instance fills both views.
        if (commonItem != null && GlobeVar._GameConfig.m_MonthAccrual_ItemNum > 0)
        {
            Item item = new Item();
            item.DataID = GlobeVar._GameConfig.m_MonthAccrual_ItemId;
            item.Bind = true;

            if ((bool)m_MonthAccrualItem_NoBuy)
            {
                m_MonthAccrualItem_NoBuy.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_MonthAccrual_ItemNum.ToString());
                m_MonthAccrualItem_NoBuy.gameObject.SetActive(true);
            }
            if ((bool)m_MonthAccrualItem_Buy)
            {
                m_MonthAccrualItem_Buy.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_MonthAccrual_ItemNum.ToString());
                m_MonthAccrualItem_Buy.gameObject.SetActive(true);
            }
        }

        //初始化下部的三个item列表
        foreach (KnapsackItem item in m_ForeverAccrualItem_NoBuy)
        {
            if (item == null)
            {
                continue;
            }
            item.Init_Empty(null);
            item.gameObject.SetActive(false);
        }
        foreach (KnapsackItem item in m_ForeverAccrualItem_Buy)
        {
            if (item == null)
            {
                continue;
            }
            item.Init_Empty(null);
            item.gameObject.SetActive(false);
        }

        // index only counts rewards that are actually shown, so the slots are packed. If reward 1
        // is missing and reward 2 is valid, reward 2 goes into slot 0. A reward past the end of an
        // array is not shown. The two arrays are bounds-checked separately, so their lengths may
        // differ.
        int index = 0;
        //最多分三格：物品1、物品2、元宝
        Tab_CommonItem commonItem1 = TableManager.GetCommonItemByID(GlobeVar._GameConfig.m_ForeverAccrual_ItemId1, 0);
        if (commonItem1 != null && GlobeVar._GameConfig.m_ForeverAccrual_ItemNum1 > 0)
        {
            Item item1 = new Item();
            item1.DataID = GlobeVar._GameConfig.m_ForeverAccrual_ItemId1;
            item1.Bind = true;
            if (m_ForeverAccrualItem_NoBuy.Length > index && m_ForeverAccrualItem_NoBuy[index] != null)
            {
                m_ForeverAccrualItem_NoBuy[index].Init_Item(item1, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_ForeverAccrual_ItemNum1.ToString());
                m_ForeverAccrualItem_NoBuy[index].gameObject.SetActive(true);
            }

            if (m_ForeverAccrualItem_Buy.Length > index && m_ForeverAccrualItem_Buy[index] != null)
            {
                m_ForeverAccrualItem_Buy[index].Init_Item(item1, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_ForeverAccrual_ItemNum1.ToString());
                m_ForeverAccrualItem_Buy[index].gameObject.SetActive(true);
            }

            index++;
        }

        Tab_CommonItem commonItem2 = TableManager.GetCommonItemByID(GlobeVar._GameConfig.m_ForeverAccrual_ItemId2, 0);
        if (commonItem2 != null && GlobeVar._GameConfig.m_ForeverAccrual_ItemNum2 > 0)
        {
            Item item2 = new Item();
            item2.DataID = GlobeVar._GameConfig.m_ForeverAccrual_ItemId2;
            item2.Bind = true;
            if (m_ForeverAccrualItem_NoBuy.Length > index && m_ForeverAccrualItem_NoBuy[index] != null)
            {
                m_ForeverAccrualItem_NoBuy[index].Init_Item(item2, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_ForeverAccrual_ItemNum2.ToString());
                m_ForeverAccrualItem_NoBuy[index].gameObject.SetActive(true);
            }

            if (m_ForeverAccrualItem_Buy.Length > index && m_ForeverAccrualItem_Buy[index] != null)
            {
                m_ForeverAccrualItem_Buy[index].Init_Item(item2, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_ForeverAccrual_ItemNum2.ToString());
                m_ForeverAccrualItem_Buy[index].gameObject.SetActive(true);
            }

            index++;
        }

        Tab_CommonItem commonItem3 = TableManager.GetCommonItemByID(GlobeVar._GameConfig.m_ForeverAccrual_ItemId3, 0);
        if (commonItem3 != null && GlobeVar._GameConfig.m_ForeverAccrual_ItemNum3 > 0)
        {
            Item item3 = new Item();
            item3.DataID = GlobeVar._GameConfig.m_ForeverAccrual_ItemId3;
            item3.Bind = true;
            if (m_ForeverAccrualItem_NoBuy.Length > index && m_ForeverAccrualItem_NoBuy[index] != null)
            {
                m_ForeverAccrualItem_NoBuy[index].Init_Item(item3, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_ForeverAccrual_ItemNum3.ToString());
                m_ForeverAccrualItem_NoBuy[index].gameObject.SetActive(true);
            }

            if (m_ForeverAccrualItem_Buy.Length > index && m_ForeverAccrualItem_Buy[index] != null)
            {
                m_ForeverAccrualItem_Buy[index].Init_Item(item3, KnapsackItem.ClickOpenInfoTips, true, GlobeVar._GameConfig.m_ForeverAccrual_ItemNum3.ToString());
                m_ForeverAccrualItem_Buy[index].gameObject.SetActive(true);
            }

            index++;
        }

        //初始化月领
        if (payActData.monthAccrual)
        {
            m_MonthAccrual_NoBuy.SetActive(false);
            m_MonthAccrual_Buy.SetActive(true);
            // The claim button is enabled only when today's monthly reward has not been taken.
            // When the plan is not bought, the button's enabled state is left unchanged.
            m_Month_GetBt.isEnabled = !payActData.monthAccrualToday;
        }
        else
        {
            m_MonthAccrual_NoBuy.SetActive(true);
            m_MonthAccrual_Buy.SetActive(false);
        }

        //初始话常驻领取
        if (payActData.foreverAccrual)
        {
            m_ForeverAccrual_NoBuy.SetActive(false);
            m_ForeverAccrual_Buy.SetActive(true);
            // The permanent plan follows the same rule, using its own bought and claimed-today
            // flags.
            m_Forever_GetBt.isEnabled = !payActData.foreverAccrualToday;
        }
        else
        {
            m_ForeverAccrual_NoBuy.SetActive(true);
            m_ForeverAccrual_Buy.SetActive(false);
        }

        //购退进度条
        InitBuyMonthUI();
    }

    /// <summary>
    /// 设置退款进度条
    /// </summary>
    void InitBuyMonthUI()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return;
        }

        int CurYuanBao = GameManager.PlayerDataPool.mPayActData.monthAccrualYB;
        int AllYuanBao = GameManager.PlayerDataPool.mPayActData.monthAccrualDayYB;

        // Shows the current amount and the full total. For example, 1500 received with a daily
        // amount of 100 gives a total of 100 × 30 = 3000.
        m_Month_ShowYanBao.text = StrDictionary.GetClientDictionaryString("#{5482}", CurYuanBao, AllYuanBao * PA_MONTHACCRUAL_DAYS);
        // The total is multiplied as an int and then cast to float, so the example gives 1500 /
        // 3000 = 0.5. With a daily amount of 0, the float division gives NaN or infinity instead
        // of throwing.
        m_Month_Progress.value = (float)CurYuanBao / (float)(AllYuanBao * PA_MONTHACCRUAL_DAYS);
    }

    /// <summary>
    /// 点击购买-按钮
    /// </summary>
    public void OnClickGouMai()
    {
        // This opens the same shop page, with the same source, as the first-charge panel's charge
        // button.
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.Charge);
    }

    /// <summary>
    /// 点击月领取-按钮
    /// </summary>
    public void OnClickMonthGet()
    {
        // Both parameters are 0, so only the prize type tells the two claim requests apart. The
        // panel is not changed here, and the button keeps its state until InitThisUI runs again.
        CG_ASK_PAYACT_PAK download = new CG_ASK_PAYACT_PAK();
        download.data.prizeType = (int)EPrizeType.PA_MONTHACCRUAL_PRIZE;
        download.data.prizeParam1 = 0;
        download.data.prizeParam2 = 0;
        download.SendPacket();
    }

    /// <summary>
    /// 点击常驻领取-按钮
    /// </summary>
    public void OnClickForeverGet()
    {
        // This sends the same packet as OnClickMonthGet, but with the permanent prize type.
        CG_ASK_PAYACT_PAK download = new CG_ASK_PAYACT_PAK();
        download.data.prizeType = (int)EPrizeType.PA_FOREVERACCRUAL_PRIZE;
        download.data.prizeParam1 = 0;
        download.data.prizeParam2 = 0;
        download.SendPacket();
    }

    /// <summary>
    /// 是否需要点击一下
    /// </summary>
    /// <returns></returns>
    public static bool IsNeedClickToday()
    {
        // While the player data or the pay activity data is absent, nothing is flagged.
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.mPayActData == null)
        {
            return false;
        }

        // Each plan is checked only when the config enables it. A plan counts when it is not
        // bought and bFirstLogin is still set, or when it is bought and today's reward is
        // unclaimed. The monthly plan is checked first, and the first match returns. For example,
        // a monthly plan that is bought and claimed, with a permanent plan that is bought and
        // unclaimed, returns true through the permanent check.
        if (GlobeVar._GameConfig.m_bOpenPAMonthAccrual)
        {
            if (GameManager.PlayerDataPool.mPayActData.monthAccrual == false && bFirstLogin)
            {
                return true;
            }

            if (GameManager.PlayerDataPool.mPayActData.monthAccrual && GameManager.PlayerDataPool.mPayActData.monthAccrualToday == false)
            {
                return true;
            }
        }

        if (GlobeVar._GameConfig.m_bOpenPAForeverAccrual)
        {
            if (GameManager.PlayerDataPool.mPayActData.foreverAccrual == false && bFirstLogin)
            {
                return true;
            }

            if (GameManager.PlayerDataPool.mPayActData.foreverAccrual && GameManager.PlayerDataPool.mPayActData.foreverAccrualToday == false)
            {
                return true;
            }
        }

        return false;
    }
}
