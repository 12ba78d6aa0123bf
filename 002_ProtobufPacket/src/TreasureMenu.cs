/*
 * Runs a purchase popup for one shop item. The caller fills the public fields, then calls OnShow.
 * The quantity lives only in m_BuyCountLabel's text and is parsed back by GetBuyCount. OnAdd,
 * OnPlus and OnNum keep it within 1..remainTimes, and the cost label is moneyCount times that
 * quantity. OnOK may route through a confirm box and then sends the buy packet. The popup then
 * closes through OnCancel, which resets the quantity to 1 and TreasureController's remembered guid
 * and turn.
 */
using Games.Table;
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// 奇珍阁菜单
/// </summary>
public class TreasureMenu : MonoBehaviour
{
    public UILabel m_CostLabel;
    public UISprite m_PriceSpr;
    public UILabel m_BuyCountLabel;
    private static TreasureMenu m_Instance = null;
    /// <summary>
    /// ulong.MaxValue means no item; OnShow, OnAdd, OnPlus and OnNum then do nothing.
    /// </summary>
    public ulong guid;
    public int itemId;
    public int moneyType;
    public int moneyCount;
    public int turn;
    public int remainTimes;
    /// <summary>
    /// The count is captured in OnOK because OnOK ends with OnCancel, which resets the label to "1"
    /// before a confirm box can call BuyOK.
    /// </summary>
    public int nCacheBuyCount;
    public static TreasureMenu Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnOK()
    {
        if (guid != ulong.MaxValue && remainTimes > 0)
        {
            if (GetBuyCount() > 0)
            {
                Tab_CommonItem tableItem = TableManager.GetCommonItemByID(itemId, 0);
                if (null != tableItem)
                {
                    int nCost = GetCostNum();
                    nCacheBuyCount = GetBuyCount();
                    // moneyType 3 with GetMoney_YuanBaoBind below the cost asks for confirmation
                    // first. moneyType 0 goes through TryCostSilver. Any other case buys at once.
                    // BuyOK is the continuation in each case.
                    if (moneyType == 3 && GameManager.PlayerDataPool.GetMoney_YuanBaoBind() < nCost)
                    {
                        MessageBoxController.OpenOKCancelBox(3684, -1, BuyOK);
                    }
                    else if(moneyType == 0)
                    {
                        MessageBoxController.TryCostSilver(nCost, BuyOK, null);
                    }
                    else
                    {
                        BuyOK();
                    }
                }
            }
        }
        // Reached on every path, so the popup closes even when the checks fail or a confirm box is
        // still open.
        OnCancel();
    }

    void BuyOK()
    {
        CG_BUY_TREASURE_PAK oPak = new CG_BUY_TREASURE_PAK();
        oPak.data.treasureGuid = guid;
        oPak.data.turn = turn;
        oPak.data.count = nCacheBuyCount;
        oPak.SendPacket();
    }
    public void OnCancel()
    {
        TreasureController.m_LastGuid = ulong.MaxValue;
        TreasureController.m_LastTurn = -1;
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = "1";
        }
        gameObject.SetActive(false);
    }

    public void OnShow()
    {
        if (guid == ulong.MaxValue)
        {
            return;
        }

        if (remainTimes <= 0)
        {
            return;
        }

        if (m_PriceSpr)
        {
            m_PriceSpr.spriteName = TreasureData.GetMoneySprName(moneyType);
        }
        UpdateCostLabel();
        // OnShow records the item in TreasureController's statics; OnCancel puts back MaxValue and
        // -1.
        TreasureController.m_LastGuid = guid;
        TreasureController.m_LastTurn = turn;
        gameObject.SetActive(true);
    }

    int GetCostNum()
    {
        // Plain int product: a price of 20 with a count of 3 costs 60.
        return moneyCount * GetBuyCount();
    }
    public void UpdateCostLabel()
    {
        if (m_CostLabel)
        {
            m_CostLabel.text = StrDictionary.GetClientDictionaryString("#{7600}", GetCostNum());
        }    
    }
    int GetBuyCount()
    {
        int nBuyCount = 0;
        if (m_BuyCountLabel)
        {
            // A failed parse leaves 0, so OnOK sends nothing for non-numeric text.
            int.TryParse(m_BuyCountLabel.text, out nBuyCount);
        }
        return nBuyCount;
    }

    public void OnAdd()
    {
        if (guid == ulong.MaxValue)
        {
            return;
        }

        if (remainTimes <= 0)
        {
            return;
        }

        int nBuyCount = GetBuyCount();
        nBuyCount++;
        // Counting up wraps: with remainTimes 5, a count of 5 becomes 6 and then 1.
        if (nBuyCount > remainTimes)
        {
            nBuyCount = 1;
        }
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = nBuyCount.ToString();
        }
        UpdateCostLabel();
    }

    public void OnPlus()
    {
        if (guid == ulong.MaxValue)
        {
            return;
        }

        if (remainTimes <= 0)
        {
            return;
        }

        int nBuyCount = GetBuyCount();
        nBuyCount--;
        // Counting down wraps the other way: 1 becomes 0 and then remainTimes.
        if (nBuyCount < 1)
        {
            nBuyCount = remainTimes;
        }
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = nBuyCount.ToString();
        }
        UpdateCostLabel();
    }

    public void OnNum()
    {
        if (guid == ulong.MaxValue)
        {
            return;
        }

        if (remainTimes <= 0)
        {
            return;
        }
        // The keyboard limits input to 1..remainTimes. OnItemNumChoose then writes the value and
        // recomputes the cost.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, 1, remainTimes, string.Empty);
    }

    void OnItemNumChoose(int value)
    {
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = value.ToString();
        }
        UpdateCostLabel();
    }
}
