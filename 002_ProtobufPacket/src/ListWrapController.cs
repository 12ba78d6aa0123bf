using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list of count items shown with the item objects under it: each child (in hierarchy order)
/// shows the item of its index through OnUpdateItem, children past the count are hidden, and
/// when m_ItemTemplate is set, more children are made from it until every item has one
/// (m_MaxItem > 0 caps how many). A grid on the object is repositioned, and bResetPos puts the
/// scroll view above back to its start.
/// </summary>
public class ListWrapController : MonoBehaviour
{
	public delegate void OnUpdateItem(GameObject item, int index);

	public GameObject m_ItemTemplate;
	public int m_MaxItem = 0;

	OnUpdateItem m_delUpdateItem;
	int m_Count = 0;

	public int Count
	{
		get { return m_Count; }
	}

	public void InitList(int count, OnUpdateItem delUpdateItem, bool bResetPos = false)
	{
		m_Count = Mathf.Max(0, count);
		m_delUpdateItem = delUpdateItem;

		List<GameObject> items = new List<GameObject>();
		for (int i = 0; i < transform.childCount; i++)
		{
			GameObject child = transform.GetChild(i).gameObject;
			if (child != m_ItemTemplate)
			{
				items.Add(child);
			}
		}
		int wanted = m_MaxItem > 0 ? Mathf.Min(m_Count, m_MaxItem) : m_Count;
		while (null != m_ItemTemplate && items.Count < wanted)
		{
			GameObject item = NGUITools.AddChild(gameObject, m_ItemTemplate);
			item.name = items.Count.ToString();
			items.Add(item);
		}

		for (int i = 0; i < items.Count; i++)
		{
			bool bShow = i < m_Count;
			items[i].SetActive(bShow);
			if (bShow && null != m_delUpdateItem)
			{
				m_delUpdateItem(items[i], i);
			}
		}

		UIGrid grid = GetComponent<UIGrid>();
		if (null != grid)
		{
			grid.Reposition();
		}
		if (bResetPos)
		{
			UIScrollView scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
			if (null != scrollView)
			{
				scrollView.ResetPosition();
			}
		}
	}
}
