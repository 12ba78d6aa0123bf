using UnityEngine;

/// <summary>
/// The check-power window (UIInfo.CheckPowerRoot) that BePowerData opens: one BePowerListItem
/// per guide row of BePowerData.ListItems, made from m_ListItem under m_ListGrid (named by row
/// index so the grid keeps the server's order), then laid out from the top.
/// </summary>
public class BePowerController : MonoBehaviour
{
	private static BePowerController m_Instance = null;
	public static BePowerController Instance()
	{
		return m_Instance;
	}

	public UIGrid m_ListGrid;
	public GameObject m_ListItem;
	public UIScrollView m_ListScrollView;

	void Awake()
	{
		m_Instance = this;
	}

	void OnEnable()
	{
		UpdateList();
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public void UpdateList()
	{
		if (null == m_ListGrid || null == m_ListItem)
		{
			return;
		}
		Utils.CleanGrid(m_ListGrid.gameObject);
		for (int i = 0; i < BePowerData.ListItems.Count; i++)
		{
			BePowerListItem.CreateItem(m_ListGrid.gameObject, m_ListItem, string.Format("{0:D3}", i), this, BePowerData.ListItems[i]);
		}
		m_ListGrid.Reposition();
		if (null != m_ListScrollView)
		{
			m_ListScrollView.ResetPosition();
		}
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.CheckPowerRoot);
	}
}
