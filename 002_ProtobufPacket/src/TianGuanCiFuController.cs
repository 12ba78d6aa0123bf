/*
 * Shows a list of daily login rewards for the AWARD_TGCF award type, with one QiRiRewardItem row
 * per reward table entry. TianGuanCiFuController reads the current award index, the claimed flag
 * and the reward table from GameManager.PlayerDataPool.OnLineAwardData. For each day it calls
 * InitItem on the matching row, then one AddItem per reward, then AcitveItem. Each row uses that
 * index and flag to show a claimed marker, an enabled claim button or a grayed one, and its click
 * sends the claim request. The controller then scrolls toward the current day and fills in the
 * event's start and end time.
 */
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.OnLineAward;
using Games.Table;
using MessageID;
using UnityEngine;

/// <summary>
/// One day's row: up to m_item.Length reward slots, a claimed marker and a claim button. Calls go
/// in this order: CleanUp, InitItem, one AddItem per reward, then AcitveItem.
/// </summary>
public class QiRiRewardItem : MonoBehaviour
{
    public GameObject m_Drawed;
    public UIButton m_GetBtn;
    public UILabel m_GetLabel;
    public KnapsackItem[] m_item;

    private OnLineAwardType m_nAwardType;
    /// <summary>
    /// Next free slot in m_item. It stays -1 until InitItem sets it to 0, so an AddItem call made
    /// before InitItem is ignored.
    /// </summary>
    private int m_nCurItemIndex = -1;
    private int m_Id = -1;
    private int m_nMaxDay = -1;
    private bool m_CurAwardGot = false;

    private int m_CurAwardId = -1;

    /// <summary>
    /// Resets every field to its unset value and hides the row, its slots, marker and button. Rows
    /// that the next refresh does not fill therefore stay hidden.
    /// </summary>
    public void CleanUp()
    {
        m_nAwardType = OnLineAwardType.AWARD_NONE;
        m_nCurItemIndex = -1;
        m_Id = -1;
        m_nMaxDay = -1;
        m_CurAwardId = -1;
        m_CurAwardGot = false;

        if (m_Drawed)
        {
            m_Drawed.SetActive(false);
        }
        if (m_GetBtn)
        {
            m_GetBtn.gameObject.SetActive(false);
        }
        if (m_GetLabel)
        {
            m_GetLabel.text = StrDictionary.GetDicByID(3013);
        }

        for (int i = 0; i < m_item.Length; ++i)
        {
            if (m_item[i] != null)
            {
                m_item[i].Init_Empty(null);
                m_item[i].gameObject.SetActive(false);
            }
        }

        gameObject.SetActive(false);
    }

    public void InitItem(int nId, int nCurAwardID, int nMaxDay, bool IsGot, OnLineAwardType nAwardType)
    {
        m_nCurItemIndex = 0;

        m_Id = nId;
        m_CurAwardId = nCurAwardID;
        m_CurAwardGot = IsGot;
        m_nMaxDay = nMaxDay;
        m_nAwardType = nAwardType;
    }

    /// <summary>
    /// Fills the next free slot and advances the index. Once all slots are used, further rewards
    /// are dropped without error: with three slots, the fourth and fifth calls return at the range
    /// check.
    /// </summary>
    public void AddItem(OnLineAwardData.ItemType nItemType, int nItemId, int nItemCount, int nItemRefineLv)
    {
        if (m_item == null)
        {
            return;
        }
        if (m_nCurItemIndex < 0 || m_nCurItemIndex >= m_item.Length)
        {
            return;
        }
        if (m_item[m_nCurItemIndex] == null)
        {
            return;
        }

        if (nItemType == OnLineAwardData.ItemType.ITEM_BINYB 
            || nItemType == OnLineAwardData.ItemType.ITEM_GOLD
            || nItemType == OnLineAwardData.ItemType.ITEM_SILVER) // 货币
        {
            m_item[m_nCurItemIndex].Init_Money((int)nItemType, nItemCount, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else if (nItemType == OnLineAwardData.ItemType.ITEM_ITEM) // 物品
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = nItemId;
            item.Bind = true;
            // A refine level is set only when it is above zero and the item allows refining;
            // otherwise the item keeps its default level.
            if (nItemRefineLv > 0 && item.CanRefine())
            {
                item.RefineLevel = nItemRefineLv;
            }
            m_item[m_nCurItemIndex].Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, nItemCount.ToString());
        }

        m_item[m_nCurItemIndex].gameObject.SetActive(true);
        m_nCurItemIndex++;
    }

    public void AcitveItem()
    {
        DealWithOnLineItem();

        gameObject.SetActive(true);
    }

    /// <summary>
    /// Chooses the row state from its day index m_Id and the current award index. Rows outside
    /// 0..m_nMaxDay-1 are left unchanged, as are rows whose current index is outside 0..m_nMaxDay.
    /// Example with current index 3 not yet claimed: day 2 shows the marker, day 3 an enabled
    /// button and day 5 a grayed button.
    /// </summary>
    private void DealWithOnLineItem()
    {
        if (m_Id < 0 || m_Id >= m_nMaxDay)
        {
            return;
        }

        if (m_CurAwardId < 0 || m_CurAwardId > m_nMaxDay)
        {
            return;
        }

        if (m_Id < m_CurAwardId || (m_Id == m_CurAwardId && m_CurAwardGot) )
        {
            EnableGetBtn(false);
            EnableDrawed(true);
        }
        else
        {
            EnableGetBtn(true);
            UpdateBtnLabel();

            EnableDrawed(false);
        }
    }

    public void EnableDrawed(bool isShow)
    {
        if (m_Drawed)
        {
            m_Drawed.SetActive(isShow);
        }
    }

    private void EnableGetBtn(bool isShow)
    {
        if (m_GetBtn == null)
        {
            return;
        }

        m_GetBtn.gameObject.SetActive(isShow);
        if (isShow)
        {
            // Only the current unclaimed day is clickable. Later days keep a visible button that
            // is disabled and grayed.
            bool enable = (m_Id == m_CurAwardId && !m_CurAwardGot) ? true : false;
            m_GetBtn.enabled = enable;
            Utils.FadeToGray(!enable, m_GetBtn.gameObject);
        }
    }

    private void UpdateBtnLabel()
    {
        if (m_GetLabel == null)
        {
            return;
        }

        // Later days show text 4224, and the current unclaimed day shows 3013, the same text
        // CleanUp sets.
        string name = StrDictionary.GetDicByID(4224);
        if (m_Id == m_CurAwardId && !m_CurAwardGot)
        {
            name = StrDictionary.GetDicByID(3013);
        }
        m_GetLabel.text = name;
    }

    public void OnClickDraw()
    {
        // Rechecks the claimable condition, so a click on any other row sends nothing. The request
        // carries the award type given to InitItem.
        if (m_Id == m_CurAwardId && !m_CurAwardGot)
        {
            GameManager.PlayerDataPool.OnLineAwardData.SendAwardPacket(m_nAwardType);
        }
    }
}

public class TianGuanCiFuController : MonoBehaviour
{
    public UILabel m_DateTimeText;
    public UIGrid m_ItemGrid;
    public QiRiRewardItem[] m_Items;
    public UIScrollView m_ScrollView;

    private int m_OnlineAwardID;
    private bool m_CurAwardGot;

    /// <summary>
    /// Set while the window is enabled and null otherwise, so callers must check Instance() for
    /// null.
    /// </summary>
    private static TianGuanCiFuController m_Instance = null;
    public static TianGuanCiFuController Instance() { return m_Instance; }

    // Use this for initialization
    void OnEnable()
    {
        m_Instance = this;
        InitWindow();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Does nothing while ShowTgcfWin is false. Otherwise the order matters: CleanUp hides every
    /// row, and initinfo loads the index and flag that UpdateWindow and moverelaive read.
    /// </summary>
    public void InitWindow()
    {
        if (!GameManager.PlayerDataPool.OnLineAwardData.ShowTgcfWin)
        {
            return;
        }

        CleanUp();
        initinfo();
        UpdateWindow();
        moverelaive();
        UpdateDate();
    }

    private void CleanUp()
    {
        m_OnlineAwardID = -1;
        m_CurAwardGot = false;

        if (m_DateTimeText)
        {
            m_DateTimeText.text = string.Empty;
        }
        if (m_ItemGrid != null)
        {
            m_ItemGrid.repositionNow = true;
        }
        for (int i = 0; i < m_Items.Length; ++i)
        {
            if (m_Items[i] != null)
            {
                m_Items[i].CleanUp();
            }
        }
    }

    private void initinfo()
    {
        m_OnlineAwardID = GameManager.PlayerDataPool.OnLineAwardData.TgcfAwardId;
        // The claimed flag is the inverse of TgcfAwardStart: while that is false, the current day
        // counts as claimed.
        m_CurAwardGot = GameManager.PlayerDataPool.OnLineAwardData.TgcfAwardStart ? false : true;
    }

    private void UpdateWindow()
    {
        Dictionary<int, OnlineAwardLine> tb_AwardList = GameManager.PlayerDataPool.OnLineAwardData.TgcfAwardTable;

        int count = tb_AwardList.Count;
        // Table keys are treated as day indices from 0, capped at 14 rows. Only keys below the
        // table's count are visited: with keys 0, 2 and 5, i runs from 0 to 2, so day 5 is never
        // shown.
        for (int i = 0; i < count && i < 14; ++i)
        {
            if (!tb_AwardList.ContainsKey(i))
            {
                continue;
            }

            if (i >= m_Items.Length || m_Items[i] == null)
            {
                continue;
            }

            m_Items[i].InitItem(i, m_OnlineAwardID, 14, m_CurAwardGot, OnLineAwardType.AWARD_TGCF);

            // Rewards fill slots in a fixed order: gold, silver, BindYuanbao, then up to two
            // items. A row therefore needs five slots to show them all.
            int count_ = 0;

            // 礼包需要展示：元宝，金币，银币
            if (tb_AwardList[i].Gold > 0)     // 金币
            {
                count_ = tb_AwardList[i].Gold;
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_GOLD, -1, count_, -1);
            }
            if (tb_AwardList[i].Silver > 0)   // 银子
            {
                count_ = tb_AwardList[i].Silver;
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_SILVER, -1, count_, -1);
            }
            if (tb_AwardList[i].BindYuanbao > 0) // 绑元
            {
                count_ = tb_AwardList[i].BindYuanbao;
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_BINYB, -1, count_, -1);
            }
                 int nItem1_Id       = tb_AwardList[i].Item1DataID;
            int nItem1_Count    = tb_AwardList[i].Item1Count;
            // Items accept id 0 but need a positive count, while currency amounts must be above
            // zero.
            if (nItem1_Id >= 0 && nItem1_Count > 0) // 物品
            {
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_ITEM, nItem1_Id, nItem1_Count, tb_AwardList[i].Item1RefineLv);

            }
            int nItem2_Id = tb_AwardList[i].Item2DataID;
            int nItem2_Count = tb_AwardList[i].Item2count;
            if (nItem2_Id >= 0 && nItem2_Count > 0) // 物品
            {
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_ITEM, nItem2_Id, nItem2_Count, tb_AwardList[i].Item2RefineLv);

            }
            m_Items[i].AcitveItem();
        }
    }

    private void UpdateDate()
    {
        if (m_DateTimeText == null)
        {
            return;
        }

        string StartDT;
        string EndDT;
        StartDT = GameManager.PlayerDataPool.OnLineAwardData.TgcfDateTime.StartDateTime.ToString();
        EndDT = GameManager.PlayerDataPool.OnLineAwardData.TgcfDateTime.EndDateTime.ToString();

        // The time values print as digit strings read by position: characters 0-3 give the year,
        // 4-5 the month, 6-7 the day, 8-9 the hour and 10-11 the minute. Characters 12-13 must
        // exist to pass the length check but are not shown, and shorter strings leave the text
        // empty.
        if (StartDT.Length < 14 || EndDT.Length < 14)
        {
            return;
        }
        string StartYear = StartDT.Substring(0, 4);
        string StartMonth = StartDT.Substring(4, 2);
        string StartDay = StartDT.Substring(6, 2);
        string StartHour = StartDT.Substring(8, 2);
        string StartMinute = StartDT.Substring(10, 2);

        string EndYear = EndDT.Substring(0, 4);
        string EndMonth = EndDT.Substring(4, 2);
        string EndDay = EndDT.Substring(6, 2);
        string EndHour = EndDT.Substring(8, 2);
        string EndMinute = EndDT.Substring(10, 2);

        m_DateTimeText.text = StrDictionary.GetClientDictionaryString("#{3775}", new object[] { 
                                                                                        StartYear, StartMonth, StartDay, StartHour, StartMinute, 
                                                                                        EndYear, EndMonth, EndDay, EndHour, EndMinute});
    }

    private void moverelaive()
    {
        if (m_ScrollView == null || m_CurAwardGot)
        {
            return;
        }

        // Skipped once the current day is claimed. ResetPosition runs first so the move is
        // measured from the start rather than added to the last scroll: 90 units on y per day, so
        // index 3 gives 270.
        m_ScrollView.ResetPosition();

        Vector3 orient;
        orient = new Vector3();
        orient.y = m_OnlineAwardID * 90;
        m_ScrollView.MoveRelative(orient);
    }
}
