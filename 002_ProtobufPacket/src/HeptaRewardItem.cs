/*
 * Reward cell that configures itself on first enable from object names. Its own name gives the
 * slot (0 silver, 1 gold, 2 and 3 reward items), and its grandparent's name gives a 1-based entry
 * index that maps to a group and place. It finds the matching Tab_HeptaReward row, attaches a
 * KnapsackItem wired to child sprites and a click trigger, and hides itself if its slot has
 * nothing to show.
 */
using UnityEngine;
using Games.Table;
using Games.Item;

public class HeptaRewardItem : MonoBehaviour
{
    private UISprite m_Icon;
    private UISprite m_Quality;
    private UISprite m_Disable;
    private UISprite m_Lock;
    private UILabel m_Count;

    private int m_Group = -1;
    private int m_Place = -1;
    private int m_ItemIndex = -1;

    private bool m_Inited;

    /// <summary>
    /// Each accessor finds its named child on first use and caches the component.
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

    private void OnEnable()
    {
        // m_Inited is set only after a successful setup, so a name that fails to parse is retried
        // on the next enable.
        if (m_Inited)
        {
            return;
        }

        if (!int.TryParse(gameObject.name, out m_ItemIndex))
        {
            return;
        }

        int itemIndex = -1;
        if (transform.parent == null || transform.parent.parent == null || !int.TryParse(transform.parent.parent.name, out itemIndex))
        {
            return;
        }

        // Entries come in groups of three; index 5 gives group 2, place 2, while index 3 gives
        // group 1, place 3.
        m_Group = (itemIndex - 1) / 3 + 1;
        m_Place = (itemIndex - 1) % 3 + 1;

        InitThisUI();
        m_Inited = true;
    }

    private void InitThisUI()
    {
        //设置滑动
        UIDragScrollView drag = Utils.TryAddComponent<UIDragScrollView>(gameObject);
        if (drag != null)
        {
            drag.scrollView = GetComponentInParent<UIScrollView>();
        }

        //设置内容
        Tab_HeptaReward curHepta = null;

        //得到当前列应该生成按钮的信息
        foreach (var tab_heptas in TableManager.GetHeptaReward().Values)
        {
            foreach (var tab_hepta in tab_heptas)
            {
                //获得参赛者的排名 比赛轮数
                int rankType = 3;
                // Rank type is 3 by default and 5 when the last PK packet reports round 4.
                if (PKOnlineController.s_LastPak != null && PKOnlineController.s_LastPak.turnNum == 4)
                {
                    rankType = 5;
                }

                // break leaves only the inner list, so a match in a later list replaces an earlier
                // one.
                if (tab_hepta.RankType == rankType && tab_hepta.Group == m_Group && tab_hepta.PosMin <= m_Place && tab_hepta.PosMax >= m_Place)
                {
                    curHepta = tab_hepta;
                    break;
                }
            }
        }

        // With no matching row, no KnapsackItem is added and the cell keeps its prefab appearance.
        if (curHepta == null)
        {
            return;
        }

        KnapsackItem knapsackItem = Utils.TryAddComponent<KnapsackItem>(gameObject);
        if (knapsackItem == null)
        {
            return;
        }

        knapsackItem.m_Icon = mIcon;
        knapsackItem.m_Quality = mQuality;
        knapsackItem.m_Disable = mDisable;
        knapsackItem.m_Lock = mLock;
        knapsackItem.m_Count = mCount;

        UIEventTrigger trigger = Utils.TryAddComponent<UIEventTrigger>(gameObject);
        if (trigger != null)
        {
            // Clearing first leaves exactly one click handler, even if the trigger already existed
            // on the object.
            trigger.onClick.Clear();
            trigger.onClick.Add(new EventDelegate(knapsackItem, "OnItemClick"));
        }

        // A slot whose amount or item is zero, or any other slot index, deactivates this object.
        if (m_ItemIndex == 0 && curHepta.Silver > 0)
        {
            knapsackItem.Init_Money(0, curHepta.Silver, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else if (m_ItemIndex == 1 && curHepta.Gold > 0)
        {
            knapsackItem.Init_Money(1, curHepta.Gold, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else if (m_ItemIndex == 2 && curHepta.GetRewardItemIDbyIndex(0) > 0 && curHepta.GetRewardItemCountbyIndex(0) > 0)
        {
            Item item = new Item();
            item.DataID = curHepta.GetRewardItemIDbyIndex(0);
            item.StackCount = curHepta.GetRewardItemCountbyIndex(0);
            knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
        }
        else if (m_ItemIndex == 3 && curHepta.GetRewardItemIDbyIndex(1) > 0 && curHepta.GetRewardItemCountbyIndex(1) > 0)
        {
            Item item = new Item();
            item.DataID = curHepta.GetRewardItemIDbyIndex(1);
            item.StackCount = curHepta.GetRewardItemCountbyIndex(1);
            knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

}
