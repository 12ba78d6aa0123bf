/*
 * Fills one reward slot of a ranked award list the first time its object is enabled. The slot
 * number comes from the object's own name and the group from its grandparent's name. The group is
 * turned into a rank, and the award-table row of type 0 for that rank is looked up. The slot then
 * becomes a money or item cell through a KnapsackItem. Slots with no matching reward hide
 * themselves, and the lazily found child widgets are handed to KnapsackItem for drawing.
 */
using Games.Table;
using Games.Item;
using UnityEngine;

/// <summary>
/// 大世界礼包奖励
/// </summary>
public class BWPvPFAwardItem : MonoBehaviour
{
    //Icon贴图
    private UISprite m_Icon;
    /// <summary>
    /// Looked up by child name on first use and then cached in the backing field; the four widget
    /// properties below follow the same pattern.
    /// </summary>
    private UISprite mIcon
    {
        get
        {
            if (m_Icon == null)
            {
                m_Icon = transform.FindChild("Icon").GetComponent<UISprite>();
            }
            return m_Icon;
        }
    }
    //品质底框
    private UISprite m_Quality;
    private UISprite mQuality
    {
        get
        {
            if (m_Quality == null)
            {
                m_Quality = transform.FindChild("Quality").GetComponent<UISprite>();
            }
            return m_Quality;
        }
    }
    //禁用贴图
    private UISprite m_Disable;
    private UISprite mDisable
    {
        get
        {
            if (m_Disable == null)
            {
                m_Disable = transform.FindChild("Disable").GetComponent<UISprite>();
            }
            return m_Disable;
        }
    }
    //锁定贴图
    private UISprite m_Lock;
    private UISprite mLock
    {
        get
        {
            if (m_Lock == null)
            {
                m_Lock = transform.FindChild("Lock").GetComponent<UISprite>();
            }
            return m_Lock;
        }
    }
    //数量
    private UILabel m_Count;
    private UILabel mCount
    {
        get
        {
            if (m_Count == null)
            {
                m_Count = transform.FindChild("Count").GetComponent<UILabel>();
            }
            return m_Count;
        }
    }

    #region Attribute
    /// <summary>
    /// Set once both names parse and InitThisUI has run, even if InitThisUI found no award row. A
    /// failed parse leaves it false, so the next enable tries again.
    /// </summary>
    bool m_Inited = false;
    int m_RankIndex = -1;
    int m_ItemIndex = -1;
    #endregion

    void OnEnable()
    {
        if (m_Inited)
        {
            return;
        }

        // The object's name must be a whole number: the zero-based slot among the rewards actually
        // present.
        if (!int.TryParse(this.gameObject.name, out m_ItemIndex))
        {
            return;
        }

        int m_nGroup = -1;
        // The group number is read from the grandparent's name; with no grandparent, or a name
        // that is not a number, setup stops.
        if (transform.parent == null || transform.parent.parent == null || !int.TryParse(transform.parent.parent.name, out m_nGroup))
        {
            return;
        }

        m_RankIndex = GetNeedRank(m_nGroup);

        InitThisUI();

        m_Inited = true;
    }

    /// <summary>
    /// Groups 1 to 4 map to the same rank. Above 4, the rank is 2 to the power (group minus 2):
    /// group 5 gives 1·2·2·2 = 8, and group 6 gives 16. Zero or negative groups give -1.
    /// </summary>
    private int GetNeedRank(int nGroup)
    {
        // 根据组数 反推 当前 名次
        if (nGroup >= 1 && nGroup <= 4)
            return nGroup;
        else if (nGroup > 4)
        {
            int nRankIndex = 1;
            for (int i = 2; i < nGroup; i++)
                nRankIndex *= 2;
            return nRankIndex;
        }
        return -1;
    }

    private void InitThisUI()
    {
       // Lets drags on this slot scroll the enclosing scroll view.
       UIDragScrollView objDrag= Utils.TryAddComponent<UIDragScrollView>(this.gameObject);
       if(objDrag!=null)
       {
           objDrag.scrollView = this.GetComponentInParent<UIScrollView>();
       }

       Tab_BigWorldPvPFinalAward stAwardInfo = null;
       // Takes the first type 0 row with this rank in each list. The break leaves only the inner
       // loop, so a match in a later list replaces one from an earlier list.
       foreach (var vRankList in TableManager.GetBigWorldPvPFinalAward().Values)
       {
           foreach (var stConfig in vRankList)
           {
               if (stConfig.AwardType == 0 && stConfig.RankPos == m_RankIndex)
               {
                   stAwardInfo = stConfig;
                   break;
               }
           }
       }
       if (stAwardInfo == null)
           return;

       // The widgets are handed over so that KnapsackItem draws the icon, frame and count on this
       // slot's own children.
       KnapsackItem objKnapsackItem=Utils.TryAddComponent<KnapsackItem>(this.gameObject);
       if (objKnapsackItem == null)
           return;

       objKnapsackItem.m_Icon = mIcon;
       objKnapsackItem.m_Quality = mQuality;
       objKnapsackItem.m_Disable = mDisable;
       objKnapsackItem.m_Lock = mLock;
       objKnapsackItem.m_Count = mCount;

       UIEventTrigger event_trigger = Utils.TryAddComponent<UIEventTrigger>(this.gameObject);
       if (null != event_trigger)
       {
           // Clearing first leaves the KnapsackItem's OnItemClick as the only click handler.
           event_trigger.onClick.Clear();
           event_trigger.onClick.Add(new EventDelegate(objKnapsackItem, "OnItemClick"));
       }

       // Counts only the rewards that are present, in a fixed order, so slot numbers stay packed.
       // Example: no bound yuanbao, gold 50, silver 100 and one item make slot 0 gold, slot 1
       // silver and slot 2 the item.
       int nItemIndex = -1;
       // 绑元
       if (stAwardInfo.BindYuanBao > 0)
       {
           nItemIndex ++;
           if (this.m_ItemIndex == nItemIndex)
           {
               objKnapsackItem.Init_Money(3, stAwardInfo.BindYuanBao, KnapsackItem.ClickOpenMoneyInfoTips);
               return;
           }
       }
       // 元宝
       if (stAwardInfo.Gold > 0)
       {
           nItemIndex++;
           if (this.m_ItemIndex == nItemIndex)
           {
               objKnapsackItem.Init_Money(1, stAwardInfo.Gold, KnapsackItem.ClickOpenMoneyInfoTips);
               return;
           }
       }
       // 银两
       if (stAwardInfo.Silver > 0)
       {
           nItemIndex++;
           if (this.m_ItemIndex == nItemIndex)
           {
               objKnapsackItem.Init_Money(0, stAwardInfo.Silver, KnapsackItem.ClickOpenMoneyInfoTips);
               return;
           }
       }
       // 物品
       for (int i = 0; i < stAwardInfo.getRewardItemIDCount() && i < stAwardInfo.getRewardItemCountCount(); i++)
       {
           // Pairs the ID and count lists by index up to the shorter list; an entry with a zero or
           // negative ID or count takes no slot.
           if (stAwardInfo.GetRewardItemIDbyIndex(i) > 0 && stAwardInfo.GetRewardItemCountbyIndex(i) > 0)
           {
               nItemIndex++;
               if (this.m_ItemIndex == nItemIndex)
               {
                   Games.Item.Item objItem = new Games.Item.Item();
                   objItem.DataID = stAwardInfo.GetRewardItemIDbyIndex(i);
                   objItem.StackCount = stAwardInfo.GetRewardItemCountbyIndex(i);

                   objKnapsackItem.Init_Item(objItem, KnapsackItem.ClickOpenInfoTips, true,stAwardInfo.GetRewardItemCountbyIndex( i).ToString());
                   return;
               }
           }
       }
       // Reached when the slot number is past the last present reward, so surplus slots hide
       // themselves.
       gameObject.SetActive(false);
    }
}
