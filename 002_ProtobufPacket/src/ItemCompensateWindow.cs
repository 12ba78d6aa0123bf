/*
 * Shows two compensation rewards, each with a free and a paid variant, and sends the requests to
 * claim them. Each time the window is enabled it asks the server for the current state.
 * RecvNewPacket caches the reply, and FreshWindow redraws the item icons, costs, remaining-day
 * title and button states from that cached packet. Free claims are sent at once. Paid claims pass
 * through BeginCostYB, BuyOK and CostConfirmOK, a chain of message box callbacks that share the
 * chosen cost and reward slot through m_curCost and m_getType.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using System;
using UnityEngine;

public class ItemCompensateWindow : MonoBehaviour
{


    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before the window wakes
    /// and after it is destroyed.
    /// </summary>
    private static ItemCompensateWindow m_instance = null;

    public static ItemCompensateWindow Instance()
    {
        return m_instance;
    }

    public KnapsackItem itemFree1;
    public KnapsackItem itemPay1;
    public KnapsackItem itemFree2;
    public KnapsackItem itemPay2;

    public UILabel labelYB1;
    public UILabel labelYB2;

    public UIButton btnItemFree1;
    public UIButton btnItemPay1;
    public UIButton btnItemFree2;
    public UIButton btnItemPay2;

    public UILabel labelItemFree1;
    public UILabel labelItemPay1;
    public UILabel labelItemFree2;
    public UILabel labelItemPay2;

    public UILabel labelTitle;
    public UILabel labelActiveness1;
    public UILabel labelActiveness2;

    void Awake()
    {
        m_instance = this;
        // These labels show the configured activeness thresholds that FreshWindow later compares
        // against the player's activeness value.
        labelActiveness1.text = StrDictionary.GetClientDictionaryString("#{7784}", GlobeVar._GameConfig.m_ItemCompensateActiveness1);
        labelActiveness2.text = StrDictionary.GetClientDictionaryString("#{7785}", GlobeVar._GameConfig.m_ItemCompensateActiveness2);

        // Records today's day number each time the window component wakes.
        PlayerPreferenceData.ItemCompensateTipDay = Utils.DateToNumeralDay(DateTime.Now);
    }

    void OnDestroy()
    {
        m_instance = null;
    }

    private int m_cost1;
    private int m_cost2;

    void OnEnable()
    {
        // All four buttons start disabled. FreshWindow turns them back on right away only if a
        // packet from an earlier opening is cached; otherwise they stay off until RecvNewPacket
        // delivers new state.
        btnItemFree1.isEnabled = false;
        btnItemPay1.isEnabled = false;
        btnItemFree2.isEnabled = false;
        btnItemPay2.isEnabled = false;
        FreshWindow();
        CG_ITEMCOMPENSATE_REQ_PAK req = new CG_ITEMCOMPENSATE_REQ_PAK();
        req.SendPacket();
    }

    /// <summary>
    /// Last state received; it is null until the first RecvNewPacket call, and FreshWindow returns
    /// at once while it is null.
    /// </summary>
    ProtobufPacket.GC_ITEMCOMPENSATE_SYNCINFO m_lastPacket = null;

    public void RecvNewPacket(ProtobufPacket.GC_ITEMCOMPENSATE_SYNCINFO info)
    {
        m_lastPacket = info;
        FreshWindow();
    }

    public void FreshWindow()
    {
        if (m_lastPacket == null) return;
        // Each reward icon is a throwaway item with a stack count of 1, built from the packet's
        // item id; clicking it opens the info tips.
        Games.Item.Item tmpitem = new Games.Item.Item();
        tmpitem.StackCount = 1;
        tmpitem.DataID = m_lastPacket.itemFree1;
        itemFree1.Init_Item(tmpitem, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
        
        Games.Item.Item tmpitem2 = new Games.Item.Item();
        tmpitem2.StackCount = 1;
        tmpitem2.DataID = m_lastPacket.itemPay1;
        itemPay1.Init_Item(tmpitem2, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
        
        Games.Item.Item tmpitem3 = new Games.Item.Item();
        tmpitem3.StackCount = 1;
        tmpitem3.DataID = m_lastPacket.itemFree2;
        itemFree2.Init_Item(tmpitem3, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
        
        Games.Item.Item tmpitem4 = new Games.Item.Item();
        tmpitem4.StackCount = 1;
        tmpitem4.DataID = m_lastPacket.itemPay2;
        itemPay2.Init_Item(tmpitem4, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));

        labelYB1.text = m_lastPacket.itemCost1.ToString();
        labelYB2.text = m_lastPacket.itemCost2.ToString();
        // The costs are copied so that OnClickPayItem1 and OnClickPayItem2 can read them.
        m_cost1 = m_lastPacket.itemCost1;
        m_cost2 = m_lastPacket.itemCost2;

        btnItemFree1.isEnabled = false;
        btnItemPay1.isEnabled = false;
        btnItemFree2.isEnabled = false;
        btnItemPay2.isEnabled = false;
        // The day count in the title drops by one once either reward is claimed, but never below
        // zero. For example, totalDay 3 with bGetItem1 set shows 2, while totalDay 0 stays 0.
        int leftDay = m_lastPacket.totalDay;
        if (m_lastPacket.bGetItem1 || m_lastPacket.bGetItem2)
        {
            if (leftDay > 0)
            {
                leftDay--;
            }
        }

        labelTitle.text = StrDictionary.GetClientDictionaryString("#{7783}", leftDay);

        // For each slot, a claimed reward shows the claimed text on both buttons. An unclaimed
        // reward enables its free and paid buttons together only when activeness reaches that
        // slot's threshold and totalDay is positive; otherwise both show the ineligible text and
        // stay disabled.
        if (!m_lastPacket.bGetItem1)
        {
            if (GameManager.PlayerDataPool.ActivenessValue >= GlobeVar._GameConfig.m_ItemCompensateActiveness1 && m_lastPacket.totalDay > 0)
            {
                btnItemFree1.isEnabled = true;
                labelItemFree1.text = StrDictionary.GetClientDictionaryString("#{7786}");

                btnItemPay1.isEnabled = true;
                labelItemPay1.text = StrDictionary.GetClientDictionaryString("#{7787}");
            }
            else
            {
                labelItemFree1.text = StrDictionary.GetClientDictionaryString("#{7788}");
                labelItemPay1.text = StrDictionary.GetClientDictionaryString("#{7788}");
            }
        }
        else
        {
            labelItemFree1.text = StrDictionary.GetClientDictionaryString("#{7789}");
            labelItemPay1.text = StrDictionary.GetClientDictionaryString("#{7789}");
        }

        if (!m_lastPacket.bGetItem2)
        {
            if (GameManager.PlayerDataPool.ActivenessValue >= GlobeVar._GameConfig.m_ItemCompensateActiveness2 && m_lastPacket.totalDay > 0)
            {
                btnItemFree2.isEnabled = true;
                labelItemFree2.text = StrDictionary.GetClientDictionaryString("#{7786}");

                btnItemPay2.isEnabled = true;
                labelItemPay2.text = StrDictionary.GetClientDictionaryString("#{7787}");
            }
            else
            {
                labelItemFree2.text = StrDictionary.GetClientDictionaryString("#{7788}");
                labelItemPay2.text = StrDictionary.GetClientDictionaryString("#{7788}");
            }
        }
        else
        {
            labelItemFree2.text = StrDictionary.GetClientDictionaryString("#{7789}");
            labelItemPay2.text = StrDictionary.GetClientDictionaryString("#{7789}");
        }
    }

    public void OnClickFreeItem1()
    {
        // A free claim is sent straight away with no confirmation; getType 0 selects the first
        // slot and 1 the second.
        CG_ITEMCOMPENSATE_GET_PAK req = new CG_ITEMCOMPENSATE_GET_PAK();
        req.data.bPay = false;
        req.data.getType = 0;
        req.SendPacket();
    }

    public void OnClickPayItem1()
    {
        // Message box callbacks take no arguments, so the cost and slot are kept in fields for
        // BeginCostYB and the callbacks after it.
        m_curCost = m_cost1;
        m_getType = 0;
        BeginCostYB();
    }

    public void OnClickFreeItem2()
    {
        CG_ITEMCOMPENSATE_GET_PAK req = new CG_ITEMCOMPENSATE_GET_PAK();
        req.data.bPay = false;
        req.data.getType = 1;
        req.SendPacket();
    }

    public void OnClickPayItem2()
    {
        m_curCost = m_cost2;
        m_getType = 1;
        BeginCostYB();
    }

    private int m_getType;
    private int m_curCost;

    private void BeginCostYB()
    {
        // Bound and unbound YuanBao are added together. With a cost of 100, 60 bound and 50
        // unbound give 110, so the cost confirmation opens. If the total falls short, a box
        // offering GoToChargeOK opens instead.
        if (m_curCost > GameManager.PlayerDataPool.GetMoney_YuanBaoBind() + GameManager.PlayerDataPool.GetMoney_YuanBao())
        {
            MessageBoxController.OpenOKCancelBox(3683,
                                                    -1, GoToChargeOK, null);
            return;
        }

        string msg = StrDictionary.GetClientDictionaryString("#{7790}", m_curCost);
        MessageBoxController.OpenOKCancelBox(msg, string.Empty, BuyOK, null);
    }

    void GoToChargeOK()
    {
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
    }

    void BuyOK()
    {
        // A second confirmation appears only when bound YuanBao alone cannot cover the cost. With
        // a cost of 100, a bound balance of 60 shows the box, while 120 sends the request
        // immediately.
        if (m_curCost > GameManager.PlayerDataPool.GetMoney_YuanBaoBind())
        {
            MessageBoxController.OpenOKCancelBox(3684,
                                                    -1, CostConfirmOK, null);
            return;
        }

        CostConfirmOK();
    }

    void CostConfirmOK()
    {
        CG_ITEMCOMPENSATE_GET_PAK req = new CG_ITEMCOMPENSATE_GET_PAK();
        req.data.bPay = true;
        // Uses the slot stored by the most recent pay click.
        req.data.getType = m_getType;
        req.SendPacket();
    }

    //帮助
    public void OnClickHelpBtn()
    {
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{7791}"), string.Empty);
    }
}
