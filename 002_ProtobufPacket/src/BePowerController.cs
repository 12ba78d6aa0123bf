using UnityEngine;

/// <summary>
/// The check-power window (UIInfo.CheckPowerRoot) that BePowerData opens: one BePowerListItem
/// per guide row of BePowerData.ListItems, made from m_ListItem under m_ListGrid (named by row
/// index so the grid keeps the server's order), then laid out from the top; beside it one
/// PowerLeftItem per part of the combat value (BePowerData.PartData), made from m_PartItem under
/// m_PartGrid.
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
	public UIGrid m_PartGrid;
	public GameObject m_PartItem;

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
		UpdateParts();
	}

	void UpdateParts()
	{
		if (null == m_PartGrid || null == m_PartItem)
		{
			return;
		}
		Utils.CleanGrid(m_PartGrid.gameObject);
		for (int i = 0; i < BePowerData.PartData.Count; i++)
		{
			GameObject go = AssetManager.InstantiateObjToParent(m_PartItem, m_PartGrid.transform, i.ToString());
			PowerLeftItem part = null != go ? go.GetComponent<PowerLeftItem>() : null;
			if (null != part)
			{
				BePowerData.BePowerPartData data = BePowerData.PartData[i];
				part.SetData(data.type, data.value, data.level, true);
			}
		}
		m_PartGrid.Reposition();
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.CheckPowerRoot);
	}
}
