/*
 * Fills one reward cell of a ranking award list. The cell's own name gives its number, its
 * grandparent's name gives a group that maps to a rank, and InitThisUI picks the award row of type
 * 1 whose PosMax equals that rank. A KnapsackItem added to the cell receives the child widgets and
 * the click event, then shows the reward whose running number matches the cell; otherwise the cell
 * hides itself. OnEnable builds the cell once, after both names parse.
 */
using UnityEngine;


public class ValentineSongAwardItem : MonoBehaviour
{
    //物品图标
    private UISprite m_Icon;
    /// <summary>
    /// Each child widget is looked up by name on first access and kept for later calls.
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

    //物品品质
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

    //物品置灰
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

    //物品上锁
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

    //物品数量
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

    //物品是否已经被初始化
    private bool m_Inited = false;


    //排行
    private int m_RankIndex = -1;


    //项目编号物品编号需要数据表项目联动
    private int m_ItemIndex = -1;

    /// <summary>
    /// 获得游戏物品时发生
    /// </summary>
    void OnEnable()
    {
        //已被初始化
        if (m_Inited)
        {
            // Once built, the cell is not rebuilt on later enables, even if InitThisUI found no
            // award row.
            return;
        }

        //以自己为初始化依据
        if (!int.TryParse(this.gameObject.name, out m_ItemIndex))
        {
            // A name that is not an integer ends setup without marking it done, so it is tried
            // again on the next enable.
            return;
        }
        int nParentName = -1;
        // The group number is read from the grandparent's name, two levels up.
        if (transform.parent == null || transform.parent.parent == null ||
            !int.TryParse(transform.parent.parent.name, out nParentName))
        {
            return;
        }
        m_RankIndex = GetNeedRank(nParentName);

        InitThisUI();

        m_Inited = true;
    }

    /// <summary>
    /// 获得当前物品需要的排行
    /// </summary>
    private int GetNeedRank(int nGroup)
    {
        // Eight groups: 1 to 3 keep their number as the rank, then 4 to 8 give 5, 10, 20, 50 and
        // 100; e.g. group 7 gives 50. Other groups give -1.
        if (nGroup >= 1 && nGroup <= 3)
        {
            return nGroup;
        }
        else if (nGroup == 4)
        {
            return 5;
        }
        else if (nGroup == 5)
        {
            return 10;
        }
        else if (nGroup == 6)
        {
            return 20;
        }
        else if (nGroup == 7)
        {
            return 50;
        }
        else if (nGroup == 8)
        {
            return 100;
        }

        return -1;
    }

    /// <summary>
    /// 获取物品显示
    /// </summary>
    private void InitThisUI()
    {
        // Drags that start on this cell are passed to the scroll view above it.
        UIDragScrollView scrollView = Utils.TryAddComponent<UIDragScrollView>(this.gameObject);
        if (scrollView != null)
        {
            scrollView.scrollView = GetComponentInParent<UIScrollView>();
        }


        //获得显示数据
        Games.Table.Tab_ValentineRankAward theShowData = null;
        foreach (System.Collections.Generic.List<Games.Table.Tab_ValentineRankAward> listTab in Games.Table.TableManager.GetValentineRankAward().Values)
        {
            foreach (Games.Table.Tab_ValentineRankAward tabObject in listTab)
            {
                // Only the inner loop breaks, so when more than one list holds a matching row the
                // last list scanned decides.
                if (tabObject.AwardType == 1 && tabObject.PosMax == m_RankIndex)
                {
                    theShowData = tabObject;
                    break;
                }
            }
        }
        if (theShowData == null)
        {
            return;
        }


        KnapsackItem knapsackItem = Utils.TryAddComponent<KnapsackItem>(this.gameObject);
        if (knapsackItem == null)
        {
            return;
        }
        // The KnapsackItem gets these widgets before the Init call below.
        knapsackItem.m_Icon = mIcon;
        knapsackItem.m_Quality = mQuality;
        knapsackItem.m_Disable = mDisable;
        knapsackItem.m_Lock = mLock;
        knapsackItem.m_Count = mCount;


        //获取点击事件
        UIEventTrigger uiTrigger = Utils.TryAddComponent<UIEventTrigger>(this.gameObject);
        if (uiTrigger != null)
        {
            // Cleared before adding so the cell keeps one click handler on
            // KnapsackItem.OnItemClick.
            uiTrigger.onClick.Clear();
            uiTrigger.onClick.Add(new EventDelegate(knapsackItem, "OnItemClick"));
        }


        //获取物品显示
        int nProcessIndex = -1;


        //元宝
        if (theShowData.BindYuanBao > 0)
        {
            // nProcessIndex starts at -1 and rises once for each reward that is present. Example:
            // bound yuanbao 100, no gold, silver 2000 and two valid items give numbers 0 to 3, so
            // cell 1 shows silver and cell 3 the second item.
            nProcessIndex++;
            if (m_ItemIndex == nProcessIndex)
            {
                // The BindYuanBao amount is shown with the yuanbao currency type.
                knapsackItem.Init_Money(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO, theShowData.BindYuanBao, KnapsackItem.ClickOpenMoneyInfoTips);
                return;
            }
        }
        //金币
        if (theShowData.Gold > 0)
        {
            nProcessIndex++;
            if (m_ItemIndex == nProcessIndex)
            {
                knapsackItem.Init_Money(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLD, theShowData.Gold, KnapsackItem.ClickOpenMoneyInfoTips);
                return;
            }
        }
        //银币
        if (theShowData.Silver > 0)
        {
            nProcessIndex++;
            if (m_ItemIndex == nProcessIndex)
            {
                knapsackItem.Init_Money(Games.GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN, theShowData.Silver, KnapsackItem.ClickOpenMoneyInfoTips);
                return;
            }
        }

        //游戏物品
        for (int j = 0; j < theShowData.getRewardItemIDCount() && j < theShowData.getRewardItemCountCount(); j++)
        {
            // Items with a zero or negative ID or count are skipped and do not take a number.
            if (theShowData.GetRewardItemIDbyIndex(j) > 0 && theShowData.GetRewardItemCountbyIndex(j) > 0)
            {
                nProcessIndex++;
                if (m_ItemIndex == nProcessIndex)
                {
                    Games.Item.Item showItem = new Games.Item.Item();

                    showItem.DataID = theShowData.GetRewardItemIDbyIndex(j);
                    showItem.StackCount = theShowData.GetRewardItemCountbyIndex(j);

                    knapsackItem.Init_Item(showItem, KnapsackItem.ClickOpenInfoTips,
                       true, theShowData.GetRewardItemCountbyIndex(j).ToString(), false, false, false);
                    return;
                }
            }
        }

        // No reward has this cell's number, so the cell is hidden.
        this.gameObject.SetActive(false);
    }
}
