/*
 * Fills one reward cell of a rich award rank list from the FestivalRichAward table. On its first
 * enable, the cell reads its item index from its own GameObject name and its rank tier from its
 * grandparent's name, both parsed as integers. It then takes the matching row with AwardType 1 and
 * counts the positive rewards in order: bound yuanbao, gold, silver, then item pairs. The entry at
 * the cell's index is shown through an attached KnapsackItem. A cell whose index is past the last
 * reward is hidden.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;

/// <summary>
/// 公会排行读取表格数据显示奖励
/// </summary>
public class GuildRichAwardItem : MonoBehaviour
{
    private UISprite m_Icon = null;
    private UISprite m_Quality = null;
    private UISprite m_Disable = null;
    private UISprite m_Lock = null;
    private UILabel m_Count = null;
    private bool m_Inited = false;
    /// <summary>
    /// Matched against Id % 100 of table rows.
    /// </summary>
    private int m_RankIndex = -1;       //第几档排行类型的奖励
    /// <summary>
    /// The position among the row's positive rewards, counted from 0.
    /// </summary>
    private int m_ItemIndex = -1;       //奖励中的第几个物品

    /// <summary>
    /// Child widgets are found by name the first time they are used, then cached.
    /// </summary>
    private UISprite mIcon { get { if (m_Icon == null) { m_Icon = transform.FindChild("Icon").GetComponent<UISprite>(); } return m_Icon; } }
    private UISprite mQuality { get { if (m_Quality == null) { m_Quality = transform.FindChild("Quality").GetComponent<UISprite>(); } return m_Quality; } }
    private UISprite mDisable { get { if (m_Disable == null) { m_Disable = transform.FindChild("Disable").GetComponent<UISprite>(); } return m_Disable; } }
    private UISprite mLock { get { if (m_Lock == null) { m_Lock = transform.FindChild("Lock").GetComponent<UISprite>(); } return m_Lock; } }
    private UILabel mCount { get { if (m_Count == null) { m_Count = transform.FindChild("Count").GetComponent<UILabel>(); } return m_Count; } }

    void OnEnable()
    {
        // Setup runs once. If a name fails to parse, m_Inited stays false and the next enable
        // tries again.
        if (m_Inited)
        {
            return;
        }
        //先查找item序号
        if (!int.TryParse(gameObject.name, out m_ItemIndex))
        {
            return;
        }
        //查找大类型序号
        int rankIndex = -1;
        // The tier comes from the grandparent, for example a tier object named "2" that holds the
        // grid holding this cell.
        if (transform.parent != null && transform.parent.parent != null && int.TryParse(transform.parent.parent.name, out rankIndex))
        {
            m_RankIndex = rankIndex;
            InitThisUI();
            m_Inited = true;
        }
    }

    private void InitThisUI()
    {
        // Passes drags to the parent scroll view, so dragging over a cell scrolls the list.
        UIDragScrollView dragScroll = Utils.TryAddComponent<UIDragScrollView>(gameObject);
        if (dragScroll != null)
        {
            dragScroll.scrollView = GetComponentInParent<UIScrollView>();
        }
        //获取表数据
        Tab_FestivalRichAward tabAward = null;
        foreach (var value in TableManager.GetFestivalRichAward().Values)
        {
            foreach (var tabData in value)
            {
                // Example: Id 1203 matches tier 3. The break leaves only the inner loop, so the
                // match kept is the one in the last list that holds one.
                if (tabData.AwardType == 1 && m_RankIndex == tabData.Id % 100)
                {
                    tabAward = tabData;
                    break;
                }
            }
        }
        // If no row matches, the cell is left as it is, not hidden.
        if (tabAward == null)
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
            trigger.onClick.Clear();
            trigger.onClick.Add(new EventDelegate(knapsackItem, "OnItemClick"));
        }
        // Example: BindYuanBao 0, Gold 500, Silver 1000 and one item. Gold is index 0, silver 1
        // and the item 2; a cell named "3" matches nothing.
        int tempIndex = -1;
        if (tabAward.BindYuanBao > 0)
        {
            ++tempIndex;
            if (m_ItemIndex == tempIndex)
            {
                knapsackItem.Init_Money((int)CURRENCY_TYPE.CT_BIND_YUANBAO, tabAward.BindYuanBao, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                return;
            }
        }
        if (tabAward.Gold > 0)
        {
            ++tempIndex;
            if (m_ItemIndex == tempIndex)
            {
                knapsackItem.Init_Money((int)CURRENCY_TYPE.CT_GOLD, tabAward.Gold, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                return;
            }
        }
        if (tabAward.Silver > 0)
        {
            ++tempIndex;
            if (m_ItemIndex == tempIndex)
            {
                knapsackItem.Init_Money((int)CURRENCY_TYPE.CT_SILVER, tabAward.Silver, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                return;
            }
        }
        // Pairs run to the shorter of the ID and count lists; a pair counts only if both values
        // are positive.
        for (int i = 0; i < tabAward.getRewardItemIDCount() && i < tabAward.getRewardItemCountCount(); ++i)
        {
            if (tabAward.GetRewardItemIDbyIndex(i) > 0 && tabAward.GetRewardItemCountbyIndex(i) > 0)
            {
                ++tempIndex;
                if (m_ItemIndex == tempIndex)
                {
                    Item item = new Item();
                    item.DataID = tabAward.GetRewardItemIDbyIndex(i);
                    item.StackCount = tabAward.GetRewardItemCountbyIndex(i);
                    item.Bind = true;           //我觉得这里做绑定逻辑比较合适
                    knapsackItem.Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), true, tabAward.GetRewardItemCountbyIndex(i).ToString());
                    return;
                }
            }
        }
        // Reached when the index is past the last positive reward, so extra cells in the grid stay
        // hidden.
        gameObject.SetActive(false);
    }
}
