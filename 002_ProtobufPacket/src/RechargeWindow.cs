/*
 * Shows the recharge shop. On enable it fills the currency labels, empties the product grid and
 * sends CG_REQ_SHOWRECHARGE_PAK, but the grid is only built after SetRechargeOpen sets
 * m_bOpenRecharge. ResignRechargeItems then creates one RechargeItem per table entry that passes
 * the group, ignore-list and CheckProductCanShow filters, and names each object with its table Id.
 * A click arrives as that name in OnClickRechargeItem, which stores m_curRechargeID and then
 * either asks for an amount or goes straight to BeginRecharge, which creates an order and calls
 * PlatformHelper.MakePay. A successful pay starts a one-second lock, counted down in FixedUpdate,
 * during which further clicks are refused.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtoBuf;

public class RechargeWindow : MonoBehaviour{
    public GameObject objRechargeItem;
    public GameObject ObjBtnRechargeTip;
    public UIGrid gridProduct;
    public UILabel labelBindYB;
    public UILabel labelYB;

    public UIScrollView scrollView;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the window is
    /// not enabled.
    /// </summary>
    private static RechargeWindow m_instance = null;
    /// <summary>
    /// Seconds left before another purchase may start; a successful MakePay sets it to 1.0. With a
    /// fixed step of 0.02 s it reaches zero after 50 FixedUpdate calls.
    /// </summary>
    private float m_opLockTimer = 0.0f;
    /// <summary>
    /// Gate for ResignRechargeItems; reset to false on every enable, so the grid stays empty until
    /// SetRechargeOpen is called again.
    /// </summary>
    private bool m_bOpenRecharge = false;

    /// <summary>
    /// Table Id of the product last clicked; -1 means none, and BeginRecharge does nothing while it
    /// is negative.
    /// </summary>
    private int m_curRechargeID = -1;
    public static RechargeWindow Instance()
    {
        return m_instance;
    }

    void Awake()
    {
        ObjBtnRechargeTip.SetActive(false);
    }

	// Use this for initialization
	void OnEnable () {
        m_instance = this;

        PlayerData.delegateMoneyChanged += OnMoneyChange;
        labelBindYB.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();
        labelYB.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();

        Utils.CleanGrid(gridProduct.gameObject);

        m_bOpenRecharge = false;

        CG_REQ_SHOWRECHARGE_PAK pak = new CG_REQ_SHOWRECHARGE_PAK();
        pak.SendPacket();
	}


    void OnDisable()
    {
        m_instance = null;

        PlayerData.delegateMoneyChanged -= OnMoneyChange;
    }

    void FixedUpdate()
    {
        if (m_opLockTimer > 0.0f)
        {
            m_opLockTimer -= Time.fixedDeltaTime;
        }
    }

    public void SetRechargeOpen()
    {
        // Opens the gate and builds the grid at once; later money changes rebuild it through
        // OnMoneyChange.
        m_bOpenRecharge = true;
        ResignRechargeItems();
    }

    public void ResignRechargeItems()
    {
        if(m_bOpenRecharge == false)
        {
            return;
        }

        // Old items are removed first so each rebuild starts from an empty grid.
        Utils.CleanGrid(gridProduct.gameObject);
        Dictionary<int, List<Tab_Recharge>> rechargeDicList = TableManager.GetRecharge();
        foreach (KeyValuePair<int, List<Tab_Recharge>> kvp in rechargeDicList)
        {
            // Only the first row of each list is read, and the dictionary key itself is not used.
            Tab_Recharge rechargeItem = kvp.Value[0];
            if (rechargeItem.Group != PlatformHelper.GetRechargeGroup())
            {
                continue;
            }
            if (LoginData.listRechargeIgnore.Contains(rechargeItem.Id))
            {
                continue;
            }
            if(CheckProductCanShow(rechargeItem) == false)
            {
                continue;
            }

            // The object name is the Id as text, which OnClickRechargeItem parses back; for
            // example, Id 12 gives a child named "12".
            GameObject obj = AssetManager.InstantiateObjToParent(objRechargeItem, gridProduct.transform, rechargeItem.Id.ToString());

            if (null == obj)
            {
                continue;
            }

            RechargeItem item = obj.GetComponent<RechargeItem>();
            if (null == item)
            {
                continue;
            }

            item.InitData(this, rechargeItem.Id);
        }

        // Resets the scroll position and asks the grid to lay out its new children.
        scrollView.ResetPosition();
        gridProduct.repositionNow = true;
    }

    /// <summary>
    /// Decides visibility for the four special product types; any other type is always shown. For
    /// each special type, a null mPayActData hides the product. If that type's limit switch in
    /// _GameConfig is off, the product is shown even when already bought. If the switch is on, the
    /// product is hidden once its bought flag is true. Example: GrowUp with m_bOpenPAGrowUp true
    /// and growUp true returns false.
    /// </summary>
    private bool CheckProductCanShow(Tab_Recharge tabData)
    {
        if (null == tabData)
        {
            return false;
        }

        if (tabData.ProductType == (int)Tab_Recharge.eProductType.MonthAccrual) //ÔÂ¶È»ý·Ö
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return false;
            }
            if (GlobeVar._GameConfig.m_bOpenPAMonthAccrual == false)
            {
                //¹Ø±ÕÆ¬¶ËÏÔÊ¾
                return true;
            }
            if (GameManager.PlayerDataPool.mPayActData.monthAccrual == true)
            {
                return false;
            }
        }
        else if (tabData.ProductType == (int)Tab_Recharge.eProductType.GrowUp) //³É³¤»ù½ð
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return false;
            }
            if (GlobeVar._GameConfig.m_bOpenPAGrowUp == false)
            {
                //¹Ø±ÕÆ¬¶ËÏÔÊ¾
                return true;
            }

            if (GameManager.PlayerDataPool.mPayActData.growUp == true)
            {
                return false;
            }
        }
        else if (tabData.ProductType == (int)Tab_Recharge.eProductType.ForeverAccrual) //¼ÇÃû¼Ë·Ñ
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return false;
            }
            if (GlobeVar._GameConfig.m_bOpenPAForeverAccrual == false)
            {
                //¹Ø±ÕÆ¬¶ËÏÔÊ¾
                return true;
            }
            if (GameManager.PlayerDataPool.mPayActData.foreverAccrual == true)
            {
                return false;
            }
        }
        else if (tabData.ProductType == (int)Tab_Recharge.eProductType.SamsaraGrowUp) //ÂÖ»Ø³É³¤»ù½ð
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return false;
            }
            // SamsaraGrowUp is also hidden when its show switch is off, or when a main player
            // exists below level 145; both checks come before the limit switch. With no MainPlayer
            // the level check is skipped.
            if (GlobeVar._GameConfig.m_bOpenPASamsaraGrowUp_Show == false)
            {
                return false;
            }

            if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.Level < 145)
            {
                return false;
            }

            if (GlobeVar._GameConfig.m_bOpenPASamsaraGrowUp == false)
            {
                //¹Ø±ÕÆ¬¶ËÏÔÊ¾
                return true;
            }

            if (GameManager.PlayerDataPool.mPayActData.samsaraGrowUp == true)
            {
                return false;
            }
        }
        return true;
    }

    //ÓÃ»§Ñ¡ÔñÒ»ÖÖÍ¨±ÒÀàÐÍ³äÖµ
    public void OnClickRechargeItem(string itemName)
    {
        // While the lock from a previous purchase is running, notice 3713 is shown and the click
        // is ignored.
        if (m_opLockTimer > 0.0f)
        {
            Utils.CentreNotice(3713, false);
            return;
        }

        int rechargeID = -1;
        // Names that are not numbers, or that parse to a negative value, are ignored.
        if (false == int.TryParse(itemName, out rechargeID) || rechargeID < 0)
        {
            return;
        }
        Tab_Recharge tab = TableManager.GetRechargeByID(rechargeID, 0);
        if (null == tab)
            return;
        // Stored before the type checks because the any-amount path reaches BeginRecharge later,
        // through the keyboard callback.
        m_curRechargeID = rechargeID;
        if (tab.ProductType == (int)Tab_Recharge.eProductType.AnyAmount)
        {
            //任意金额充值
            if (GlobeVar.IsOverseasType() == true)
            {
                //如果是海外的，那么不打开键盘，固定为1
                this.OnInputAnyNum(1);
            }
            else
            {
                // OnInputAnyNum is the callback, so the entered number becomes the price argument
                // of BeginRecharge.
                NumericKeyboardWindow.ShowGameNumKeyBoard(OnInputAnyNum, 1, tab.Price);
            }
            return;
        }
        else if (tab.ProductType == (int)Tab_Recharge.eProductType.ForeverAccrual) //¼ÇÃû¼Ë·Ñ
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return;
            }
            // The special types mirror CheckProductCanShow: with the limit switch on and the
            // product already bought, the click is dropped. Of these, only MonthAccrual shows a
            // notice (5704).
            if (GameManager.PlayerDataPool.mPayActData.foreverAccrual == true && GlobeVar._GameConfig.m_bOpenPAForeverAccrual == true)
            {
                //打开了限制，并且已经激活了，直接屏蔽
                return;
            }
        }
        else if (tab.ProductType == (int)Tab_Recharge.eProductType.MonthAccrual) //ÔÂ¶È»ý·Ö
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return;
            }
            if (GameManager.PlayerDataPool.mPayActData.monthAccrual == true && GlobeVar._GameConfig.m_bOpenPAMonthAccrual == true)
            {
                Utils.CentreNotice(5704, false);
                return;
            }
        }
        else if (tab.ProductType == (int)Tab_Recharge.eProductType.GrowUp) //³É³¤»ù½ð
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return;
            }
            if (GameManager.PlayerDataPool.mPayActData.growUp == true && GlobeVar._GameConfig.m_bOpenPAGrowUp == true)
            {
                //打开了限制，并且已经激活了，直接屏蔽
                return;
            }
        }
        else if (tab.ProductType == (int)Tab_Recharge.eProductType.SamsaraGrowUp) //ÂÖ»Ø³É³¤»ù½ð
        {
            if (null == GameManager.PlayerDataPool.mPayActData)
            {
                return;
            }
            if (GameManager.PlayerDataPool.mPayActData.samsaraGrowUp == true && GlobeVar._GameConfig.m_bOpenPASamsaraGrowUp == true)
            {
                return;
            }
        }

        BeginRecharge();
    }

    public void OnClickToGoFirstCharge()
    {
        if(GlobeVar._GameConfig.m_bOpenShouChongWindow == false)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.Charge);
    }

    /// <summary>
    /// price stays -1 for fixed-price products and carries the typed amount for any-amount
    /// products; it goes to RechargeData.CreateOrder together with the stored Id.
    /// </summary>
    private void BeginRecharge(int price = -1)
    {
        if (m_curRechargeID < 0)
        {
            return;
        }

        //生成订单号
        string orderID = RechargeData.CreateOrder(m_curRechargeID, price);
        // An empty order id stops the purchase without any notice.
        if (string.IsNullOrEmpty(orderID))
        {
            return;
        }

        PlatformHelper.PayResult makePayResult = PlatformHelper.MakePay(orderID);
        if (makePayResult != PlatformHelper.PayResult.SUCCESS)
        {
            // The failure code is formatted into dictionary string #{5374} as an integer.
            string notice = StrDictionary.GetClientDictionaryString("#{5374}", (int)makePayResult);
            Utils.CentreNotice(notice);

            return;
        }

        // Only a successful MakePay starts the lock.
        m_opLockTimer = 1.0f;
    }

    private void OnInputAnyNum(int value)
    {
        BeginRecharge(value);
    }

    void OnMoneyChange()
    {
        // Refreshes both currency labels and re-runs the product filters, so entries whose state
        // changed are added or removed. The rebuild is skipped while m_bOpenRecharge is false.
        labelBindYB.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();
        labelYB.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();

        ResignRechargeItems();
    }

    public void OnClickChongZhiTip()
    {
        UIManager.ShowUI(UIInfo.ChongZhiTip);
    }

    //电脑端充值的回调
    public void BeginPCReacharge(string orderID, string signInfo, int rechargeID, int price)
    {
        //发起充值
        if (m_curRechargeID < 0)
        {
            return;
        }

        // Unlike BeginRecharge, the order is built from the Id, order id, sign info and price
        // passed in by the caller; m_curRechargeID is only checked to be set.
        string payInfo = RechargeData.CreateOrder(rechargeID, orderID, signInfo, price);
        if (string.IsNullOrEmpty(payInfo))
        {
            return;
        }

        PlatformHelper.PayResult makePayResult = PlatformHelper.MakePay(payInfo);
        // The pay info string is written to the file log whether or not MakePay succeeded.
        LogModule.FileLog(payInfo);
        if (makePayResult != PlatformHelper.PayResult.SUCCESS)
        {
            string notice = StrDictionary.GetClientDictionaryString("#{5374}", (int)makePayResult);
            Utils.CentreNotice(notice);

            return;
        }

        m_opLockTimer = 1.0f;
    }
}
