/*
 * Displays one reward entry of the returning-account reward panel, built from a
 * Tab_OldAccountPlayerPacket row. InitInfo loads the row and fills two reward slots.
 * UpdateItemInfo, called by OldAccountPacketLogic after each server reply, reads the shared
 * DataInfo to show claim counts, the claimed mark, or the claim button. ClickGain sends
 * CG_ASK_BONUS_OLDACCOUNTPACKET_PAK only when IsCanGain approves.
 */
using UnityEngine;
using ProtobufPacket;

public class OldAccountItemLogic : MonoBehaviour {

    public KnapsackItem m_KnapsackItem01;

    public KnapsackItem m_KnapsackItem02;

    public UILabel m_NameLabel;

    public UILabel m_InfoLabel;

    public UILabel m_BtLabel;

    public UISprite m_BtSpri;

    public UIButton m_Button;

    public GameObject m_GainSpriGameObj;

    private Games.Table.Tab_OldAccountPlayerPacket m_PacketTabInfo = null;

    public void InitInfo(int nBonusId)
    {
        // Button, claimed mark and info text stay hidden or empty until UpdateItemInfo runs with
        // server data.
        m_GainSpriGameObj.SetActive(false);
        m_Button.gameObject.SetActive(false);
        m_InfoLabel.text = string.Empty;

        m_PacketTabInfo = Games.Table.TableManager.GetOldAccountPlayerPacketByID(nBonusId, 0);
        if (null != m_PacketTabInfo)
        {
            m_NameLabel.text = m_PacketTabInfo.PacketName;
            InitItemSlot01();
            InitItemSlot02();
        }
    }

    private void InitItemSlot01()
    {
        if (null == m_PacketTabInfo) return;
        bool bActive = false;
        // Slot 1 shows the first of these that applies: bonus item 0, then silver coin, then bound
        // currency. If none applies, the slot is hidden.
        if (m_PacketTabInfo.GetBonusItemDataIdbyIndex(0) != -1)
        {
            Games.Item.Item item01 = new Games.Item.Item();
            item01.DataID = m_PacketTabInfo.GetBonusItemDataIdbyIndex(0);
            item01.Bind = true;
            m_KnapsackItem01.Init_Item(item01, new KnapsackItem.Click(ClickItem), true,
                m_PacketTabInfo.GetBonusItemNumbyIndex(0).ToString(), false, false, false);
            bActive = true;
        }
        else if (m_PacketTabInfo.GetSilverCoinbyIndex(0) > 0)
        {
            int nSilverCoinCount = 0;
            if (null != UIControllerBase<OldAccountPacketLogic>.Instance())
            {
                // DataInfo keeps the previous reply's values, so the silver amount may come from
                // stale history. UpdateItemInfo redraws it once a reply with positive history
                // arrives.
                nSilverCoinCount = UIControllerBase<OldAccountPacketLogic>.Instance().DataInfo.m_nHistroyRecharge;
            }            
            m_KnapsackItem01.Init_Money(0, GetSilverCoinCountByHistroyCost(nSilverCoinCount), new KnapsackItem.ClickMoney(ClickMoney));

            bActive = true;
        }
        else if (m_PacketTabInfo.BindYBNum > 0)
        {
            m_KnapsackItem01.Init_Money(3, m_PacketTabInfo.BindYBNum, new KnapsackItem.ClickMoney(ClickMoney));
            bActive = true;
        }
        m_KnapsackItem01.gameObject.SetActive(bActive);
    }

    private void InitItemSlot02()
    {
        if (null == m_PacketTabInfo) return;
        bool bActive = false;
        // Slot 2 shows the first of these that applies: bonus item 1, the title (drawn as item
        // 25001, with no count), the experience bonus (drawn as item 25002), then bound currency.
        if (m_PacketTabInfo.GetBonusItemDataIdbyIndex(1) != -1)
        {
            Games.Item.Item item02 = new Games.Item.Item();
            item02.DataID = m_PacketTabInfo.GetBonusItemDataIdbyIndex(1);
            item02.Bind = true;
            m_KnapsackItem02.Init_Item(item02, new KnapsackItem.Click(ClickItem), true,
                m_PacketTabInfo.GetBonusItemNumbyIndex(1).ToString(), false, false, false);
            bActive = true;
        }
        else if (m_PacketTabInfo.TitleId != -1)
        {
            Games.Item.Item item03 = new Games.Item.Item();
            item03.DataID = 25001;
            item03.Bind = true;
            m_KnapsackItem02.Init_Item(item03, new KnapsackItem.Click(ClickItem), false, string.Empty, false, false, false);
            bActive = true;
        }
        else if (m_PacketTabInfo.IsAddExpAddtion == 1)
        {
            Games.Item.Item item04 = new Games.Item.Item();
            item04.DataID = 25002;
            item04.Bind = true;
            m_KnapsackItem02.Init_Item(item04, new KnapsackItem.Click(ClickItem), false, string.Empty, false, false, false);
            bActive = true;
        }
        else if (m_PacketTabInfo.BindYBNum > 0)
        {
            m_KnapsackItem02.Init_Money(3, m_PacketTabInfo.BindYBNum, new KnapsackItem.ClickMoney(ClickMoney));
            bActive = true;
        }
        m_KnapsackItem02.gameObject.SetActive(bActive);
    }

    public void UpdateItemInfo()
    {
        if(null == m_PacketTabInfo)
            return;
        if(null == UIControllerBase<OldAccountPacketLogic>.Instance())
            return;
        OldAccountPacketLogic.PacketDataInfo dataInfo = UIControllerBase<OldAccountPacketLogic>.Instance().DataInfo;
        if(null == dataInfo)
            return;
        if (m_PacketTabInfo.GetSilverCoinbyIndex(0) > 0 && dataInfo.m_nHistroyRecharge > 0)
        {
            m_KnapsackItem01.Init_Money(0, GetSilverCoinCountByHistroyCost(dataInfo.m_nHistroyRecharge), new KnapsackItem.ClickMoney(ClickMoney));
        }
        m_InfoLabel.text = string.Empty;
        // Gain counts are indexed by the row Id and appear only for rewards that can be claimed
        // more than once and whose Id lies inside the list.
        if (m_PacketTabInfo.MaxGainTimes > 1 && m_PacketTabInfo.Id < dataInfo.m_GainTimes.Count)
        {
            m_InfoLabel.text = StrDictionary.GetClientDictionaryString("#{3663}", dataInfo.m_GainTimes[m_PacketTabInfo.Id], m_PacketTabInfo.MaxGainTimes);
        }
        // Bit Id of m_nBonusFlag marks this reward as claimed. For example, Id 3 tests mask 8.
        if ((dataInfo.m_nBonusFlag & (1 << m_PacketTabInfo.Id)) != 0)
        {
            if (m_PacketTabInfo.IsAddExpAddtion == 1)
            {
                if (dataInfo.m_nExpAddtionTime < 1)
                {
                    m_InfoLabel.text = StrDictionary.GetClientDictionaryString("#{3666}");
                }
                else
                {
                    // The remaining experience-bonus time is split into whole 24s and a remainder.
                    // For example, 50 shows 2 and 2.
                    m_InfoLabel.text = StrDictionary.GetClientDictionaryString("#{3665}", dataInfo.m_nExpAddtionTime / 24,
                                  dataInfo.m_nExpAddtionTime % 24);
                }
            }
            m_Button.gameObject.SetActive(false);
            m_GainSpriGameObj.SetActive(true);
        }
        else
        {
            m_GainSpriGameObj.SetActive(false);
            m_Button.gameObject.SetActive(true);

            // An unclaimed reward always shows its button. Rewards that cannot be claimed yet get
            // a disabled, grayed button with different text.
            if (IsCanGain())
            {
                m_Button.enabled = true;
                m_BtLabel.text = StrDictionary.GetClientDictionaryString("#{3658}");
                Utils.FadeToGray(false, m_Button.gameObject);
            }
            else
            {
                m_Button.enabled = false;
                m_BtLabel.text = StrDictionary.GetClientDictionaryString("#{3659}");
                Utils.FadeToGray(true, m_Button.gameObject);
            }
        }
    }

    private bool IsCanGain()
    {
        if (null == UIControllerBase<OldAccountPacketLogic>.Instance())
            return false;
        if (null == ObjManager.MainPlayer)
            return false;

        OldAccountPacketLogic.PacketDataInfo dataInfo = UIControllerBase<OldAccountPacketLogic>.Instance().DataInfo;
        if (null == dataInfo)
            return false;

        // The account must be bound successfully. The initial state of -1 matches no DATASTATE, so
        // nothing can be claimed before the first server reply.
        if (dataInfo.m_nDataState != (int)OldAccountPacketLogic.PacketDataInfo.DATASTATE.STATE_VALID_BINDSUCCESS)
        {
            return false;
        }
        if ((dataInfo.m_nBonusFlag & (1 << m_PacketTabInfo.Id)) != 0)
            return false;

        // Both the player's level and the current recharge must reach the row's requirements.
        if (m_PacketTabInfo.NeedLevel > ObjManager.MainPlayer.Level)
            return false;
        if (m_PacketTabInfo.NeedRechargeMoney > dataInfo.m_nCurRecharge)
            return false;

        return true;
    }

    private int GetSilverCoinCountByHistroyCost(int nHistroyCost)
    {
        if (null != m_PacketTabInfo)
        {
            // Picks a silver tier by history recharge: 0 or less uses index 0, 1–100 index 1,
            // 101–500 index 2, 501–1000 index 3, 1001–10000 index 4, and above 10000 index 5. For
            // example, 300 uses index 2. Without a table row it returns 0.
            if (nHistroyCost <= 0)
            {
                return m_PacketTabInfo.GetSilverCoinbyIndex(0);
            }
            else if (nHistroyCost > 0 && nHistroyCost <= 100)
            {
                return m_PacketTabInfo.GetSilverCoinbyIndex(1);
            }
            else if (nHistroyCost > 100 && nHistroyCost <= 500)
            {
                return m_PacketTabInfo.GetSilverCoinbyIndex(2);
            }
            else if (nHistroyCost > 500 && nHistroyCost <= 1000)
            {
                return m_PacketTabInfo.GetSilverCoinbyIndex(3);
            }
            else if (nHistroyCost > 1000 && nHistroyCost <= 10000)
            {
                return m_PacketTabInfo.GetSilverCoinbyIndex(4);
            }
            else if (nHistroyCost > 10000)
            {
                return m_PacketTabInfo.GetSilverCoinbyIndex(5);
            }
        }
        return 0;
    }

    private void ClickItem(Games.Item.Item item)
    {
        if (item != null && item.IsValid())
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
        }
    }

    private void ClickMoney(int MoneyType, int MoneyCount)
    {
        MoneyTipsController.ShowMoneyTooltip(MoneyType, MoneyCount);
    }

	public void ClickGain()
	{
        // Repeats the eligibility check at click time, because the button state may be older than
        // the data.
        if (IsCanGain() && null != m_PacketTabInfo)
		{
            CG_ASK_BONUS_OLDACCOUNTPACKET_PAK packet = new CG_ASK_BONUS_OLDACCOUNTPACKET_PAK();
            packet.data.nAwardId = m_PacketTabInfo.Id;
            packet.SendPacket();
        }
    }
}
