/*
 * Shows the daily rewards for the AWARD_XCTJ award type using the same QiRiRewardItem rows,
 * reading the Xctj fields of GameManager.PlayerDataPool.OnLineAwardData. InitWindow clears the
 * rows, loads the current award index and claimed flag, and fills one row per day. It then scrolls
 * toward the current day and writes the event's time span. The number of days comes from
 * XctjAwardDay rather than a fixed count.
 */
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.OnLineAward;
using Games.Table;
using MessageID;
using UnityEngine;

public class XiCongTianJiangController : MonoBehaviour
{
    public UILabel m_DateTimeText;
    public UIGrid m_ItemGrid;
    public QiRiRewardItem[] m_Items;
    public UIScrollView m_ScrollView;

    private int m_OnlineAwardID;
    private bool m_curAwardGot;

    /// <summary>
    /// Set while the window is enabled and null otherwise, so callers must check Instance() for
    /// null.
    /// </summary>
    private static XiCongTianJiangController m_Instance = null;
    public static XiCongTianJiangController Instance() { return m_Instance; }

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
    /// Returns at once while ShowXctjWin is false, leaving earlier contents in place. initinfo must
    /// run before UpdateWindow and moverelaive, because both read its fields.
    /// </summary>
    public void InitWindow()
    {
        if (!GameManager.PlayerDataPool.OnLineAwardData.ShowXctjWin)
        {
            return;
        }

        CleanUp();
        initinfo();
        UpdateWindow();
        moverelaive();
        UpdateDate();
    }

    private void initinfo()
    {
        m_OnlineAwardID = GameManager.PlayerDataPool.OnLineAwardData.XctjAwardId;
        // The claimed flag is the inverse of XctjAwardStart.
        m_curAwardGot = GameManager.PlayerDataPool.OnLineAwardData.XctjAwardStart ? false : true;
    }

    private void CleanUp()
    {
        m_OnlineAwardID = -1;
        m_curAwardGot = false;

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

    private void UpdateWindow()
    {
        Dictionary<int, OnlineAwardLine> tb_AwardList = GameManager.PlayerDataPool.OnLineAwardData.XctjAwardTable;

        int count = tb_AwardList.Count;
        // Rows run over table keys from 0 up to both the table count and XctjAwardDay: with 5
        // entries and an XctjAwardDay of 3, only days 0-2 are shown. XctjAwardDay is also each
        // row's day limit, so if the current award index exceeds it, rows appear with neither a
        // button nor a marker.
        for (int i = 0; i < count && i < GameManager.PlayerDataPool.OnLineAwardData.XctjAwardDay; ++i)
        {
            if (!tb_AwardList.ContainsKey(i))
            {
                continue;
            }

            if (i >= m_Items.Length || m_Items[i] == null)
            {
                continue;
            }

            m_Items[i].InitItem(i, m_OnlineAwardID, GameManager.PlayerDataPool.OnLineAwardData.XctjAwardDay, m_curAwardGot, OnLineAwardType.AWARD_XCTJ);

            // Currency rewards and then item rewards are added in a fixed order, each taking the
            // row's next free slot.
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
            if (nItem1_Id >= 0 && nItem1_Count > 0) // 物品
            {
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_ITEM, nItem1_Id, nItem1_Count,  tb_AwardList[i].Item1RefineLv);
            }
            int nItem2_Id = tb_AwardList[i].Item2DataID;
            int nItem2_Count = tb_AwardList[i].Item2count;
            if (nItem2_Id >= 0 && nItem2_Count > 0) // 物品
            {
                m_Items[i].AddItem(OnLineAwardData.ItemType.ITEM_ITEM, nItem2_Id, nItem2_Count, tb_AwardList[i].Item2RefineLv);
            }
            m_Items[i].AcitveItem();
        }

        // Repositioning after the loop lays out the rows that AcitveItem has just shown.
        if(m_ItemGrid != null)
        {
            m_ItemGrid.repositionNow = true;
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
        StartDT = GameManager.PlayerDataPool.OnLineAwardData.XctjDateTime.StartDateTime.ToString();
        EndDT = GameManager.PlayerDataPool.OnLineAwardData.XctjDateTime.EndDateTime.ToString();

        // Digits are read by position as year, month, day, hour and minute. Fewer than 14
        // characters leaves the text empty.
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
        if (m_ScrollView == null || m_curAwardGot)
        {
            return;
        }

        // Skipped once the current day is claimed. Resetting first makes the move absolute: 90
        // units on y per day, so index 4 gives 360.
        m_ScrollView.ResetPosition();

        Vector3 orient;
        orient = new Vector3();
        orient.y = m_OnlineAwardID * 90;
        m_ScrollView.MoveRelative(orient);
    }
}
