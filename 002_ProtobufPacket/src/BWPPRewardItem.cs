/*
 * Fills one reward cell of a big-world PvP pre-award list from table data. The cell learns its
 * position from GameObject names: its own name is the slot within a reward, and its grandparent's
 * name selects the award row. Setup runs once, on the first OnEnable where both names parse as
 * integers. It attaches drag scrolling, a KnapsackItem display and a click trigger at runtime.
 * Slot 0 shows silver, slot 1 shows gold and later slots show reward items; a slot with nothing to
 * show hides itself.
 */
using UnityEngine;
using Games.Table;
using Games.Item;

public class BWPPRewardItem : MonoBehaviour
{
	private UISprite				m_Icon;
	private UISprite				m_Quality;
	private UISprite				m_Disable;
	private UISprite				m_Lock;
	private UILabel					m_Count;

	private bool					m_Inited		= false;
	private int						m_Index			= -1;
	private int						m_ItemIndex		= -1;

	/// <summary>
	/// Each accessor finds its child by name on first use and caches it, so the prefab needs
	/// children named Icon, Quality, Disable, Lock and Count.
	/// </summary>
	private UISprite mIcon
	{
		get
		{
			if (m_Icon == null)
				m_Icon = transform.FindChild("Icon").GetComponent<UISprite>();
			return m_Icon;
		}
	}

	private UISprite mQuality
	{
		get
		{
			if (m_Quality == null)
				m_Quality = transform.FindChild("Quality").GetComponent<UISprite>();
			return m_Quality;
		}
	}

	private UISprite mDisable
	{
		get
		{
			if (m_Disable == null)
				m_Disable = transform.FindChild("Disable").GetComponent<UISprite>();
			return m_Disable;
		}
	}

	private UISprite mLock
	{
		get
		{
			if (m_Lock == null)
				m_Lock = transform.FindChild("Lock").GetComponent<UISprite>();
			return m_Lock;
		}
	}

	private UILabel mCount
	{
		get
		{
			if (m_Count == null)
				m_Count = transform.FindChild("Count").GetComponent<UILabel>();
			return m_Count;
		}
	}

	void OnEnable()
	{
		// m_Inited stays false when either name fails to parse, so the parse is tried again on
		// every later enable.
		if (m_Inited)
			return;

		if (!int.TryParse(gameObject.name, out m_ItemIndex))
			return;

		int index = -1;
		if (transform.parent == null || transform.parent.parent == null
			|| !int.TryParse(transform.parent.parent.name, out index))
			return;
		m_Index			= index;

		InitThisUI();
		m_Inited		= true;
	}

	void InitThisUI()
	{
		UIDragScrollView scroll = Utils.TryAddComponent<UIDragScrollView>(gameObject);
		if (scroll != null)
		{
			scroll.scrollView	= GetComponentInParent<UIScrollView>();
		}

		Tab_BigWorldPvPPreAward award = null;
		foreach (var data in TableManager.GetBigWorldPvPPreAward().Values)
		{
			foreach (var inst in data)
			{
				// The rank type wanted is 5 when m_bwppTureNum is 4 and 3 otherwise. A row also
				// needs Id modulo 100 to equal the grandparent index: Id 305 matches index 5.
				int rankType = 3;
				if (BigWorldPVPData.m_bwppTureNum == 4)
					rankType = 5;
				if (inst.RankType == rankType && m_Index == inst.Id % 100)
				{
					award = inst;
					break;
				}
			}
		}
		// With no matching row the cell keeps its prefab look and gets no KnapsackItem or trigger.
		if (award == null)
			return;

		KnapsackItem item = Utils.TryAddComponent<KnapsackItem>(gameObject);
		if (item == null)
			return;

		item.m_Icon			= mIcon;
		item.m_Quality		= mQuality;
		item.m_Disable		= mDisable;
		item.m_Lock			= mLock;
		item.m_Count		= mCount;

		UIEventTrigger trigger = Utils.TryAddComponent<UIEventTrigger>(gameObject);
		if (trigger != null)
		{
			// Clearing first leaves exactly one click handler on a trigger that already carried
			// delegates.
			trigger.onClick.Clear();
            trigger.onClick.Add(new EventDelegate(item, "OnItemClick"));
		}

		// Slot 0 or 1 with a zero amount falls into the item branch. There index becomes -2 or -1,
		// so the cell is hidden.
		if (m_ItemIndex == 0 && award.Silver > 0)
		{
			item.Init_Money(0, award.Silver, KnapsackItem.ClickOpenMoneyInfoTips);
		}
		else if (m_ItemIndex == 1 && award.Gold > 0)
		{
			item.Init_Money(1, award.Gold, KnapsackItem.ClickOpenMoneyInfoTips);
		}
		else
		{
			// Item slots start at 2, so slot 3 reads reward entry 1. An entry with a zero ID or
			// zero count hides the cell.
			int index = m_ItemIndex - 2;
			if (index >= 0 && award.GetRewardItemIDbyIndex(index) > 0
				&& award.GetRewardItemCountbyIndex(index) > 0)
			{
				Item rewardItem = new Item();
				rewardItem.DataID = award.GetRewardItemIDbyIndex(index);
				rewardItem.StackCount = award.GetRewardItemCountbyIndex(index);
				item.Init_Item(rewardItem, KnapsackItem.ClickOpenInfoTips,
				               true, award.GetRewardItemCountbyIndex(index).ToString());
			}
			else
			{
				gameObject.SetActive(false);
			}
		}
	}
}
