/*
 * Runs the stall sell dialog in two modes. Init with a GC_STALL_RETSELLINFO packet opens sell
 * mode. It stores the recommended price, tax limits and step settings, shows the item or fellow
 * from the player's packs, lists other sellers' matching listings, and restores the last price
 * used for the same goods. The count tabs, buttons, keypad and price steps all rewrite the count
 * or price label and call UpdateTotalAndTax, which works out the total and tax shown. Confirming
 * passes the tax to a message box and then sends StallData.Sell. Init with an existing listing
 * opens cancel mode, where OnCancelSell withdraws it.
 */
using Games.Item;
using UnityEngine;

public class StallPricePanel : MonoBehaviour
{
    /// <summary>
    /// Sell window that opened the panel; other listings are only added to the grid while it is
    /// set.
    /// </summary>
    private StallWindowSell m_MyParent;

    /// <summary>
    /// Guids of the item or fellow being sold, 0 when unused. OnClickItem uses them to pick which
    /// tooltip to show.
    /// </summary>
    private ulong m_SavedItemId;
    private ulong m_SavedFellowId;

    /// <summary>
    /// Tax rate is a percent of the total, clamped to m_TaxMin..m_TaxMax.
    /// </summary>
    private int m_RecommandPrice;
    private int m_TaxRate;
    private int m_TaxMax;
    private int m_TaxMin;

    /// <summary>
    /// Units of the item being sold, 1 for a fellow. It caps the count tabs, the count steps and
    /// the keypad.
    /// </summary>
    private int m_ReadMaxCount;
    /// <summary>
    /// Used only in the tax help text.
    /// </summary>
    private int m_BuyTaxRate;

    //建议价格百分比
    private int m_PricePercent;

    //建议价格浮动比例
    private int m_StepMax;
    /// <summary>
    /// Percent limit below the recommended price, and the size of each percent step; SetStep
    /// supplies the defaults.
    /// </summary>
    private int m_StepMin;
    private int m_StepValue;

    //cancel item
    private StallData.UserStallData m_SavedData;

    //treasure flag
    private bool m_bTreasure;

    //UI Objs
    public UILabel m_SellItemName;
    public UILabel m_SellItemLevel;
    public UISprite m_SellItemIcon;
    public UISprite m_SellItemQuality;
    public UILabel m_SellItemIntro;

    public UILabel m_SellCount;
    public UILabel m_SellPrice;
    public UILabel m_SellTax;
    public UILabel m_SellTotalPrice;

    /// <summary>
    /// Template for the other-listing rows, taken from StallRootLogic when the panel is enabled.
    /// </summary>
    private StallSellOtherItem m_StandardItem;
    public UIGrid m_OtherGrid;

    public GameObject m_SellPriceObj;
    public GameObject m_CancelSellPriceObj;
    public UILabel m_CancelSellPrice;
    public GameObject m_SellButtonObj;
    public GameObject m_CancelSellButtonObj;
    public GameObject m_OtherObj;
    public GameObject m_NonePicture;
    public GameObject m_PriceIncButton;
    public GameObject m_PriceDecButton;
    public GameObject m_FreeNumberInput;
    public GameObject m_SolidNumberInput;

    public UILabel m_RecommandText;
    public TabController m_CountTabController;

    /// <summary>
    /// Data IDs of the current item or fellow, -1 when none. CleanUp resets these but not the
    /// m_LastSell fields, so the last sale carries over between openings.
    /// </summary>
    private int m_CurItemID = -1;
    private int m_CurFellowID = -1;
    private int m_LastSellItemID = -1;//last sell item
    private int m_LastSellPrice = -1;//last sell per item price unit is sliver

    private int m_LastSellFellowID = -1;
    #region Instance Singleton
    private static StallPricePanel m_Instance = null;
    public static StallPricePanel Instance()
    {
        return m_Instance;
    }
    #endregion

    /// <summary>
    /// Runs each time the panel is shown. It registers the singleton, hooks the count tab callbacks
    /// and resets all labels and sell state.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        if (StallRootLogic.Instance() != null)
        {
            m_StandardItem = StallRootLogic.Instance().m_StandardItem;
        }

        m_CountTabController.delTabChanged = OnTabChanged;
        m_CountTabController.delTabWillChange = OnWillChangeTab;

        CleanUp();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Returns false, after a notice formatted with the needed count, when the stock is below the
    /// tab's fixed count of 5, 10 or 20. The first tab and any other name return true.
    /// </summary>
    public bool OnWillChangeTab(TabButton tab)
    {
        if (tab.name == "NumButton02" && m_ReadMaxCount < 5)
        {
            string text = StrDictionary.GetClientDictionaryString("#{5753}", 5);
            Utils.CentreNotice(text);
            return false;

        }
        if (tab.name == "NumButton03" && m_ReadMaxCount < 10)
        {
            string text = StrDictionary.GetClientDictionaryString("#{5753}", 10);
            Utils.CentreNotice(text);
            return false;
        }
        if (tab.name == "NumButton04" && m_ReadMaxCount < 20)
        {
            string text = StrDictionary.GetClientDictionaryString("#{5753}", 20);
            Utils.CentreNotice(text);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Each tab writes its fixed count and recomputes; an unknown tab name changes nothing.
    /// </summary>
    public void OnTabChanged(TabButton tab)
    {
        if (tab.name == "NumButton01")
        {
            m_SellCount.text = "1";
            UpdateTotalAndTax();
        }
        else if (tab.name == "NumButton02")
        {
            m_SellCount.text = "5";
            UpdateTotalAndTax();
        }
        else if (tab.name == "NumButton03")
        {
            m_SellCount.text = "10";
            UpdateTotalAndTax();
        }
        else if (tab.name == "NumButton04")
        {
            m_SellCount.text = "20";
            UpdateTotalAndTax();
        }
    }

    /// <summary>
    /// Cancel mode for one of the player's own listings. canceldata is read before any null check,
    /// so it must not be null. The listing price goes to the cancel label and the sell controls are
    /// hidden.
    /// </summary>
    public void Init(StallData.UserStallData canceldata)
    {
        CleanUp();
        ShowPricePanel(false);
        m_NonePicture.SetActive(false);

        m_SavedData = canceldata;

        m_CancelSellPrice.text = canceldata.m_Price.ToString();

        if (m_SavedData.m_Item.IsValid())
        {
            m_SellItemName.text = m_SavedData.m_Item.GetName();
            m_SellItemLevel.text = m_SavedData.m_Item.GetMinLevelRequireStr();
            m_SavedData.m_Item.SetIcon(m_SellItemIcon);
            m_SellItemQuality.spriteName = m_SavedData.m_Item.GetColorStr();
            m_SellItemIntro.text = m_SavedData.m_Item.GetDesc();
        }
        else if (m_SavedData.m_Fellow.IsValid())
        {
            m_SellItemName.text = m_SavedData.m_Fellow.GetDefaultName();
            m_SellItemLevel.text = m_SavedData.m_Fellow.GetLevelStr();
            m_SavedData.m_Fellow.SetIcon(m_SellItemIcon);
            m_SellItemQuality.spriteName = string.Empty;
            m_SellItemIntro.text = string.Empty;
        }
    }

    /// <summary>
    /// Sends the cancel for the listing stored by the cancel-mode Init, then closes; with none
    /// stored it only closes.
    /// </summary>
    public void OnCancelSell()
    {
        if (m_SavedData != null)
        {
            StallData.CancelSell(m_SavedData);
        }

        OnClickCancel();
    }
        
    /// <summary>
    /// true shows the sell price, sell button and other listings; false shows the cancel price and
    /// cancel button.
    /// </summary>
    private void ShowPricePanel(bool bSell)
    {
        m_SellPriceObj.SetActive(bSell);
        m_CancelSellPriceObj.SetActive(!bSell);

        m_SellButtonObj.SetActive(bSell);
        m_CancelSellButtonObj.SetActive(!bSell);

        m_OtherObj.SetActive(bSell);
    }

    /// <summary>
    /// Sell mode. The item guid is checked first, and a fellow is only looked up when it is 0. If
    /// the pack lookup fails, the info labels stay as CleanUp left them.
    /// </summary>
    public void Init(StallWindowSell ins, ulong itemguid, ulong fellowguid, ProtobufPacket.GC_STALL_RETSELLINFO packet)
    {
        CleanUp();
        ShowPricePanel(true);
        m_CountTabController.ChangeTab("NumButton01");
        m_MyParent = ins;

        m_SavedItemId = itemguid;
        m_SavedFellowId = fellowguid;

        m_RecommandPrice = packet.recommandprice;
        m_TaxRate = packet.taxrate;
        m_TaxMax = packet.taxmax;
        m_TaxMin = packet.taxmin;
        // Tax starts at the minimum until UpdateTotalAndTax below replaces it.
        m_SellTax.text = m_TaxMin.ToString();

        // Treasure goods start at price 0, hide the price step buttons and the recommended text,
        // and take their price from the keypad instead.
        m_bTreasure = packet.valuelevel > 0;

        if (m_bTreasure)
        {
            m_SellPrice.text = "0";
        }
        else
        {
            m_SellPrice.text = m_RecommandPrice.ToString();
        }

        m_BuyTaxRate = packet.buytaxrate;

        SetStep(packet);

        if (itemguid != 0)
        {
            ItemPack pack = GameManager.PlayerDataPool.BackPack;

            if (pack != null)
            {
                Item item = pack.GetItemByGuid(itemguid);

                if (item != null)
                {
                    m_SellItemName.text = item.GetName();                    
                    m_SellItemLevel.text = item.GetMinLevelRequireStr();
                    item.SetIcon(m_SellItemIcon);
                    m_SellItemIntro.text = item.GetDesc();
                    m_SellItemQuality.spriteName = item.GetColorStr();
                    m_SellCount.text = "1";
                    m_ReadMaxCount = item.StackCount;
                    m_CurItemID = item.DataID;
                }
            }
        }
        else if (fellowguid != 0)
        {
            FellowPack pack = GameManager.PlayerDataPool.FellowPack;

            if (pack != null)
            {
                Fellow item = pack.GetFellowByGuid(fellowguid);

                if (item != null)
                {
                    m_SellItemName.text = item.Name;                    
                    m_SellItemLevel.text = item.GetLevelStr();
                    item.SetIcon(m_SellItemIcon);
                    m_SellItemIntro.text = string.Empty;
                    m_SellItemQuality.spriteName = string.Empty;
                    m_SellCount.text = "1";
                    m_ReadMaxCount = 1;
                    m_CurFellowID = item.DataId;
                }
            }
        }

        // Other sellers' listings are rebuilt from packet.othersames on every call.
        Utils.CleanGrid(m_OtherGrid.gameObject);
        bool hasSameItem = false;
        for (int i = 0; i < packet.othersames.Count; i++)
        {
            StallData.UserStallData data = new StallData.UserStallData();
            data.BuildFromProto(packet.othersames[i]);

            // Invalid entries are skipped. The empty picture shows only when no entry produced a
            // grid object.
            if (data.IsValid() && m_MyParent != null)
            {
                GameObject obj = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_OtherGrid.gameObject.transform, i.ToString());

                if (obj != null)
                {
                    if (obj.GetComponent<StallSellOtherItem>() != null)
                    {
                        obj.GetComponent<StallSellOtherItem>().Init(data, true);
                    }

                    if (obj.GetComponent<TabButton>() != null)
                    {
                        obj.GetComponent<TabButton>().HighLightTab(false);
                    }
                    hasSameItem = true;
                }
            }

        }
        m_OtherGrid.Reposition();
        m_NonePicture.SetActive(!hasSameItem);
        m_PriceDecButton.SetActive(!m_bTreasure);
        m_PriceIncButton.SetActive(!m_bTreasure);
        m_RecommandText.gameObject.SetActive(!m_bTreasure);

        // The previous price is restored before the totals are computed, so the tax matches the
        // restored price.
        UpdatePreviousPrice();
        UpdateTotalAndTax();

        // A positive freenumber switches the count input from fixed tabs to free stepping.
        CheckFreeNum(packet.freenumber > 0);
    }

    /// <summary>
    /// Negative step limits fall back to 50, and a step of 0 or less falls back to 10. A positive
    /// step is needed so that the loop in UpdatePreviousPrice and the price buttons move.
    /// </summary>
    private void SetStep(ProtobufPacket.GC_STALL_RETSELLINFO packet)
    {
        m_StepMax = packet.stepmax;

        if (m_StepMax < 0)
        {
            m_StepMax = 50;
        }

        m_StepMin = packet.stepmin;

        if (m_StepMin < 0)
        {
            m_StepMin = 50;
        }

        m_StepValue = packet.stepvalue;

        if (m_StepValue <= 0)
        {
            m_StepValue = 10;
        }
    }

    /// <summary>
    /// Only one of the two count inputs is active. OnIncCount and OnDecCount test m_FreeNumberInput
    /// to choose their stepping.
    /// </summary>
    private void CheckFreeNum(bool bFree)
    {
        m_FreeNumberInput.SetActive(bFree);
        m_SolidNumberInput.SetActive(!bFree);
    }

    /// <summary>
    /// Reapplies the last sold unit price when the same item or fellow data ID is sold again, but
    /// only if that price falls exactly on a step. The loop walks percents from -m_StepMin to
    /// m_StepMax. For example, with a recommended price of 200, a step of 10 and a last price of
    /// 220, the match is at +10, so m_PricePercent becomes 10. Treasure goods, and prices that
    /// match no step, keep the current price.
    /// </summary>
    private void UpdatePreviousPrice()
    {
        if ((m_CurFellowID > 0 && m_CurFellowID == m_LastSellFellowID) || (m_CurItemID > 0 && m_CurItemID == m_LastSellItemID))
        {
            if (!m_bTreasure && m_LastSellPrice > 0)
            {
                for (int i = -1 * m_StepMin; i <= m_StepMax; i += m_StepValue)
                {
                    int unitPrice = (int)(m_RecommandPrice + 0.01 * i * m_RecommandPrice);

                    if (m_LastSellPrice == unitPrice)
                    {
                        m_PricePercent = i;
                        m_SellPrice.text = m_LastSellPrice.ToString();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets labels and sell state. m_TaxMin, m_ReadMaxCount and the m_LastSell fields are left as
    /// they are, which keeps the price history across openings.
    /// </summary>
    public void CleanUp()
    {
        m_SellItemName.text = string.Empty;
        m_SellItemLevel.text = string.Empty;
        m_SellItemIntro.text = string.Empty;

        m_SellItemIcon.spriteName = string.Empty;
        m_SellItemQuality.spriteName = string.Empty;

        m_SellCount.text = "1";
        m_SellPrice.text = "0";
        m_SellTax.text = "0";
        m_SellTotalPrice.text = "0";

        m_SavedItemId = 0;
        m_SavedFellowId = 0;

        m_RecommandPrice = 0;
        m_TaxRate = 0;
        m_TaxMax = 0;

        m_BuyTaxRate = 0;

        m_PricePercent = 0;

        m_StepMax = 50;
        m_StepMin = 50;
        m_StepValue = 10;

        m_SavedData = null;

        m_CurItemID = -1;
        m_CurFellowID = -1;
    }

    public void OnClickCancel()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The tax label holds the amount charged up front. It is passed to TryCostSilver with
    /// OnMessageBoxConfirm as the continuation; an unparsable label does nothing.
    /// </summary>
    public void OnClickConfirm()
    {
        int nTax = 0;
        if (int.TryParse(m_SellTax.text, out nTax))
        {
            MessageBoxController.TryCostSilver(nTax, OnMessageBoxConfirm);
        }
    }

    /// <summary>
    /// Re-reads the total and count from the labels, so they must hold what UpdateTotalAndTax
    /// wrote. A total of 0 or less shows a notice and keeps the panel open. Otherwise the sale is
    /// sent, the data IDs are remembered, and the unit price is stored by integer division, e.g.
    /// 1000 for 3 units gives 333. If either label cannot be parsed, the panel simply closes.
    /// </summary>
    public void OnMessageBoxConfirm()
    {
        int nTotal = 0;
        int nCount = 0;

        if (int.TryParse(m_SellTotalPrice.text, out nTotal) && int.TryParse(m_SellCount.text, out nCount))
        {
            if (nTotal <= 0)
            {
                Utils.CentreNotice(5276);
                return;
            }
            //保存下来，用于下次同类物品，显示历史价格
            StallData.Sell(m_SavedItemId, m_SavedFellowId, nTotal, nCount);
            m_LastSellItemID = m_CurItemID;
            m_LastSellFellowID = m_CurFellowID;
            if (nCount != 0)
            {
                m_LastSellPrice = nTotal / nCount;
            }
        }

        OnClickCancel();
    }

    /// <summary>
    /// With the fixed input, the count moves from 1 to 5 to 10 to 20, each step only when the stock
    /// allows; at 20 a notice is shown, and any other value stays. With the free input, it rises by
    /// 1 up to m_ReadMaxCount.
    /// </summary>
    public void OnIncCount()
    {
        int nCount = 0;

        if (int.TryParse(m_SellCount.text, out nCount))
        {
            if (!m_FreeNumberInput.activeInHierarchy)
            {
                if (nCount == 1 && m_ReadMaxCount >= 5)
                {
                    nCount = 5;
                }
                else if (nCount == 5 && m_ReadMaxCount >= 10)
                {
                    nCount = 10;
                }
                else if (nCount == 10 && m_ReadMaxCount >= 20)
                {
                    nCount = 20;
                }
                else if (nCount == 20)
                {
                    Utils.CentreNotice(5720);
                }
            }
            else if (nCount < m_ReadMaxCount)
            {
                nCount += 1;
            }

            m_SellCount.text = nCount.ToString();
            UpdateTotalAndTax();
        }
    }

    /// <summary>
    /// The reverse of OnIncCount. Fixed steps go 20, 10, 5, 1, and the free input drops by 1 but
    /// not below 1.
    /// </summary>
    public void OnDecCount()
    {
        int nCount = 0;

        if (int.TryParse(m_SellCount.text, out nCount))
        {
            if (!m_FreeNumberInput.activeInHierarchy)
            {
                if (nCount == 20)
                {
                    nCount = 10;
                }
                else if (nCount == 10)
                {
                    nCount = 5;
                }
                else if (nCount == 5)
                {
                    nCount = 1;
                }
            }
            else if (nCount > 1)
            {
                nCount -= 1;
            }

            m_SellCount.text = nCount.ToString();
            UpdateTotalAndTax();
        }
    }

    /// <summary>
    /// Moves the percent up one step from the recommended price. For example, with a recommended
    /// price of 1000, percent 0 and step 10, the percent becomes 10 and the price 1100. The price
    /// is truncated to an integer. A price above 999999999 or a percent above m_StepMax is refused
    /// with the same notice, and the price test runs first.
    /// </summary>
    public void OnIncPrice()
    {
        int nDestPercent = m_PricePercent + m_StepValue;
        double tempPrice = m_RecommandPrice + 0.01 * nDestPercent * m_RecommandPrice;

		ulong nPrice = (ulong)tempPrice;
        if (nPrice > 999999999)
        {
            Utils.CentreNotice("#{3731}");
            return;
        }

        if (nDestPercent > m_StepMax)
        {
            Utils.CentreNotice("#{3731}");
            return;
        }

        m_PricePercent = nDestPercent;
        m_SellPrice.text = nPrice.ToString();
        UpdateTotalAndTax();
    }

    /// <summary>
    /// Moves the percent down one step. A negative price or a percent below -m_StepMin is refused,
    /// and the negative test runs before the ulong cast.
    /// </summary>
    public void OnDecPrice()
    {
        int nDestPercent = m_PricePercent - m_StepValue;

        double tempPrice = m_RecommandPrice + 0.01 * nDestPercent * m_RecommandPrice;

        if (tempPrice < 0)
        {
            Utils.CentreNotice("#{3731}");
            return;
        }

        if (nDestPercent < -1 * m_StepMin)
        {
            Utils.CentreNotice("#{3731}");
            return;
        }

        ulong nPrice = (ulong)tempPrice;
        m_PricePercent = nDestPercent;
        m_SellPrice.text = nPrice.ToString();
        UpdateTotalAndTax();
    }

    /// <summary>
    /// Fills the tax help text with the sell tax rate, the two clamp limits and the buy tax rate.
    /// </summary>
    public void OnClickTaxInfo()
    {
        string text = StrDictionary.GetClientDictionaryString("#{3221}", m_TaxRate, m_TaxMin, m_TaxMax, m_BuyTaxRate);
        HelpTipsController.ShowTips(text, StrDictionary.GetDicByID(2));
    }

    /// <summary>
    /// m_SellPrice holds the unit price. The total is capped at 999999999, and the division test
    /// catches products that would overflow int before the multiply. Tax is m_TaxRate percent of
    /// the total, computed in long arithmetic and truncated, then clamped to m_TaxMin..m_TaxMax;
    /// e.g. rate 5 and total 3000 give 150. A price of 0 or less returns early, leaving the totals
    /// and the recommended text unchanged.
    /// </summary>
    public void UpdateTotalAndTax()
    {
        int nPrice = 0;
        int nCount = 0;

        if (int.TryParse(m_SellPrice.text, out nPrice) && int.TryParse(m_SellCount.text, out nCount))
        {
            if (nPrice <= 0)
            {
                return;
            }

            int nTotal = 0;

            if (nCount > int.MaxValue / nPrice)
            {
                nTotal = 999999999;
            }
            else if (nPrice * nCount > 999999999)
            {
                nTotal = 999999999;
            }
            else
            {
                nTotal = nPrice * nCount;
            }

            float temp = (long)m_TaxRate * nTotal / 100;
            int nTax = (int)temp;

            if (nTax > m_TaxMax)
            {
                nTax = m_TaxMax;
            }
            else if (nTax < m_TaxMin)
            {
                nTax = m_TaxMin;
            }

            m_SellTotalPrice.text = nTotal.ToString();
            m_SellTax.text = nTax.ToString();
        }

        // The recommended text adds the signed percent distance from the recommended price; e.g. a
        // percent of -20 passes "-" and 20.
        if (m_PricePercent == 0)
        {
            m_RecommandText.text = StrDictionary.GetDicByID(3954);
        }
        else if (m_PricePercent < 0)
        {
            m_RecommandText.text = StrDictionary.GetDicByID(3954) + StrDictionary.GetClientDictionaryString("#{3955}", "-", -m_PricePercent);
        }
        else if (m_PricePercent > 0)
        {
            m_RecommandText.text = StrDictionary.GetDicByID(3954) + StrDictionary.GetClientDictionaryString("#{3955}", "+", m_PricePercent);
        }
    }

    //tips
    public void OnClickItem()
    {
        // Tooltip source order: the item guid first, then the fellow guid, then the listing kept
        // in cancel mode.
        if (m_SavedItemId > 0)
        {
            ItemPack pack = GameManager.PlayerDataPool.BackPack;

            if (pack != null)
            {
                Item item = pack.GetItemByGuid(m_SavedItemId);

                if (item != null && item.IsValid())
                {
                    if (item.IsEquipMent())
                    {
                        EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info);
                    }
                    else
                    {
                        ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                    }
                }
            }
        }
        else if (m_SavedFellowId > 0)
        {
            FellowPack pack = GameManager.PlayerDataPool.FellowPack;

            if (pack != null)
            {
                Fellow fellow = pack.GetFellowByGuid(m_SavedFellowId);

                if (fellow != null && fellow.IsValid())
                {
                    PetTipsController.ShowFellowTips(fellow, PetTipsController.ShowType.Normal);
                }
            }
        }
        else if (m_SavedData != null)
        {
            if (m_SavedData.m_Item.IsValid())
            {
                if (m_SavedData.m_Item.IsEquipMent())
                {
                    EquipTipsController.ShowEquipTooltip(m_SavedData.m_Item, EquipTipsController.ShowType.Info);
                }
                else
                {
                    ItemTipsController.ShowItemTooltip(m_SavedData.m_Item, ItemTipsController.ShowType.Info);
                }
            }
            else if (m_SavedData.m_Fellow.IsValid())
            {
                PetTipsController.ShowFellowTips(m_SavedData.m_Fellow, PetTipsController.ShowType.Normal);
            }
        }
    }

    public void OnClickCountLabel()
    {
        // The keypad bounds the count to 1..m_ReadMaxCount.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnInputCountOver, 1, m_ReadMaxCount, string.Empty);
    }

    public void OnClickPriceLabel()
    {
        // Only treasure prices are typed in; other prices change through the step buttons.
        if (!m_bTreasure)
        {
            return;
        }

        // Typed treasure prices range from 1 to the same 999999999 cap the totals use.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnInputPriceOver, 1, 999999999, string.Empty);
    }

    private void OnInputCountOver(int nValue)
    {
        m_SellCount.text = nValue.ToString();

        UpdateTotalAndTax();
    }

    private void OnInputPriceOver(int nValue)
    {
        m_SellPrice.text = nValue.ToString();

        UpdateTotalAndTax();
    }
}
