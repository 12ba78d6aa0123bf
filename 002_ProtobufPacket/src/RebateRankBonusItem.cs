/*
 * Shows one rank tier of the rebate rewards: a rank text and up to three reward slots.
 * InitBonusItem first hides every slot, m_ItemD included. It then turns on only the slots that
 * SetItem accepts, so a reused row never keeps an old reward.
 */
using Games.Item;
using UnityEngine;

public class RebateRankBonusItem : MonoBehaviour
{
    public UILabel m_Intro;

    public KnapsackItem m_ItemA;
    public KnapsackItem m_ItemB;
    public KnapsackItem m_ItemC;
    public KnapsackItem m_ItemD;

    public void InitBonusItem(RebateData.RankConfigItem config)
    {
        CleanUp();
        // Equal bounds use the single-rank entry, as with 1 and 1. A range such as 4 to 10 uses
        // the two-value entry, with m_RankH passed first.
        if (config.m_RankH == config.m_RankL)
        {
            m_Intro.text = StrDictionary.GetClientDictionaryString("#{5515}", config.m_RankH);
        }
        else
        {
            m_Intro.text = StrDictionary.GetClientDictionaryString("#{5516}", config.m_RankH, config.m_RankL);
        }
        SetItem(m_ItemA, config.m_IDA, config.m_NumA);
        SetItem(m_ItemB, config.m_IDB, config.m_NumB);
        SetItem(m_ItemC, config.m_IDC, config.m_NumC);
    }

    void CleanUp()
    {
        m_Intro.text = string.Empty;
        m_ItemA.gameObject.SetActive(false);
        m_ItemB.gameObject.SetActive(false);
        m_ItemC.gameObject.SetActive(false);
        m_ItemD.gameObject.SetActive(false);
    }

    void SetItem(KnapsackItem item, int id, int num)
    {
        if (item == null || id < 0 || num <= 0)
        {
            return;
        }
        item.gameObject.SetActive(true);
        // Ids 0, 1 and 3 are shown as money. Other ids become a bound Item whose stack count is
        // num. A negative id or a non-positive num leaves the slot hidden.
        if (id == 0 || id == 1 || id == 3)
        {
            item.Init_Money(id, num, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else
        {
            Games.Item.Item bonusItem = new Games.Item.Item();
            bonusItem.DataID = id;
            bonusItem.StackCount = num;
            bonusItem.Bind = true;
            item.Init_Item(bonusItem, KnapsackItem.ClickOpenInfoTips, true, string.Empty, false, false, false);
        }
    }
}
