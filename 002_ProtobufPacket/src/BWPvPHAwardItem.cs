/*
 * Fills one reward slot of the place-based award list the first time its object is enabled. The
 * slot number is parsed from the object's own name and the place from its grandparent's name. The
 * place picks the Nth award-table row of type 1, counted across all lists in table order. The slot
 * then becomes a money or item cell through a KnapsackItem, and slots with no matching reward hide
 * themselves.
 */
using Games.Table;
using Games.Item;
using UnityEngine;


public class BWPvPHAwardItem : MonoBehaviour
{
    //Icon贴图
    private UISprite m_Icon;
    /// <summary>
    /// Found by child name once and cached; the other four widget properties work the same way.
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
    /// Becomes true after InitThisUI runs, even if no row was found. A name that fails to parse
    /// leaves it false, so the next enable retries.
    /// </summary>
    bool m_Inited = false;
    int m_nPlace = -1;                  //名次 最高奖励 ，第二名，第三名
    int m_ItemIndex = -1;
    #endregion

    void OnEnable()
    {
        if (m_Inited)
        {
            return;
        }

        // The slot number is zero-based among the rewards that are present; a name that is not a
        // number stops setup.
        if (!int.TryParse(this.gameObject.name, out m_ItemIndex))
        {
            return;
        }

        // The place is the grandparent's name read as a number; for example, a grandparent named
        // "2" selects the second type 1 row.
        if (transform.parent == null || transform.parent.parent == null || !int.TryParse(transform.parent.parent.name, out m_nPlace))
        {
            return;
        }

        InitThisUI();

        m_Inited = true;
    }



    private void InitThisUI()
    {
       // Connects drags on this slot to the parent scroll view.
       UIDragScrollView objDrag= Utils.TryAddComponent<UIDragScrollView>(this.gameObject);
       if(objDrag!=null)
       {
           objDrag.scrollView = this.GetComponentInParent<UIScrollView>();
       }

       Tab_BigWorldPvPFinalAward stAwardInfo = null;
       // Counts the type 1 rows seen so far. A place of 0 matches the first row only if that row
       // is not type 1. A negative place never matches, and setup returns before the cell is
       // filled.
       int nPlace = 0;
       foreach (var vRankList in TableManager.GetBigWorldPvPFinalAward().Values)
       {
           foreach (var stConfig in vRankList)
           {
               if (stConfig.AwardType == 1)
               {
                   nPlace++;
               }

               // Checked on every row, not only type 1 rows; it first holds at the Nth type 1
               // row. The break leaves the inner list, and the outer loop stops once a pick is made.
               if (nPlace == m_nPlace)
               {
                   stAwardInfo = stConfig;
                   break;
               }

           }
           if (stAwardInfo != null)
               break;
       }
       if (stAwardInfo == null)
           return;

       // Adds or fetches the KnapsackItem that will draw this reward; without it, the slot is left
       // as it is.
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
           event_trigger.onClick.Clear();
           // Replaces any earlier click handlers with the KnapsackItem's OnItemClick.
           event_trigger.onClick.Add(new EventDelegate(objKnapsackItem, "OnItemClick"));
       }

       // Walks the rewards in fixed order, counting only those present, until the count reaches
       // this slot's number. Example: bound yuanbao 20, no gold, silver 300 and two items give
       // slot 0 bound yuanbao, slot 1 silver, and slots 2 and 3 the items.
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
           // Only index pairs with a positive ID and a positive count take a slot; the loop stops
           // at the shorter of the two lists.
           if (stAwardInfo.GetRewardItemIDbyIndex(i) > 0 && stAwardInfo.GetRewardItemCountbyIndex(i) > 0)
           {
               nItemIndex++;
               if (this.m_ItemIndex == nItemIndex)
               {
                   // A fresh Item carries only the table ID and stack size; the count is also
                   // passed as the text to show.
                   Games.Item.Item objItem = new Games.Item.Item();
                   objItem.DataID = stAwardInfo.GetRewardItemIDbyIndex(i);
                   objItem.StackCount = stAwardInfo.GetRewardItemCountbyIndex(i);

                   objKnapsackItem.Init_Item(objItem, KnapsackItem.ClickOpenInfoTips, true, stAwardInfo.GetRewardItemCountbyIndex(i).ToString());
                   return;
               }
           }
       }
       // No reward exists at this slot number, so the surplus slot hides itself.
       gameObject.SetActive(false);
    }
}
