using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A group of TabButtons below it, one highlighted at a time. ChangeTab asks delTabWillChange
/// first (false keeps the current tab), then highlights the tab and calls delTabChanged. At Start
/// the tab at startSelectTab (in hierarchy order; -1 for none) is chosen unless one already is.
/// EnableClick(false) makes clicks on the tabs do nothing.
/// </summary>
public class TabController : MonoBehaviour
{
	public delegate void TabChangedDelegate(TabButton curButton);
	public delegate bool TabWillChangeDelegate(TabButton curButton);

	public TabChangedDelegate delTabChanged;
	public TabWillChangeDelegate delTabWillChange;
	public int startSelectTab = 0;

	TabButton m_HighlightTab = null;
	bool m_bEnableClick = true;

	void Start()
	{
		if (null != m_HighlightTab || startSelectTab < 0)
		{
			return;
		}
		List<TabButton> tabs = GetTabButtons();
		if (startSelectTab < tabs.Count)
		{
			ChangeTab(tabs[startSelectTab].name);
		}
	}

	List<TabButton> GetTabButtons()
	{
		List<TabButton> tabs = new List<TabButton>();
		foreach (TabButton tab in GetComponentsInChildren<TabButton>(true))
		{
			if (NGUITools.FindInParents<TabController>(tab.gameObject) == this)
			{
				tabs.Add(tab);
			}
		}
		return tabs;
	}

	public TabButton GetTabButton(string name)
	{
		foreach (TabButton tab in GetTabButtons())
		{
			if (tab.name == name)
			{
				return tab;
			}
		}
		return null;
	}

	public TabButton GetHighlightTab()
	{
		return m_HighlightTab;
	}

	public void ChangeTab(string name)
	{
		TabButton tab = GetTabButton(name);
		if (null == tab)
		{
			return;
		}
		if (null != delTabWillChange && !delTabWillChange(tab))
		{
			return;
		}
		// The other tabs' content is hidden before this one's is shown, so a page that clears what
		// it set up on disable does so before the next page sets up on enable.
		foreach (TabButton other in GetTabButtons())
		{
			if (other != tab)
			{
				other.HighLightTab(false);
			}
		}
		tab.HighLightTab(true);
		m_HighlightTab = tab;
		if (null != delTabChanged)
		{
			delTabChanged(tab);
		}
	}

	public void ClearHighLight()
	{
		foreach (TabButton tab in GetTabButtons())
		{
			tab.HighLightTab(false);
		}
		m_HighlightTab = null;
	}

	/// <summary>
	/// Whether clicks on the tabs change the tab (ChangeTab from code always does).
	/// </summary>
	public void EnableClick(bool bEnable)
	{
		m_bEnableClick = bEnable;
	}

	public void OnTabClicked(TabButton tab)
	{
		if (m_bEnableClick && null != tab)
		{
			ChangeTab(tab.name);
		}
	}
}
