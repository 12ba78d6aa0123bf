using UnityEngine;

/// <summary>
/// The hire-helper (mercenary) panel of the team window. While it is open, Instance() is set
/// (PVPData then only refreshes the data instead of opening the team window) and the list shows
/// PVPData.MercenaryList, one row per mercenary: the row's labels, in order, get the name, the
/// level and the cost. m_TimesLabel shows the hires left today.
/// </summary>
public class MercenaryWindow : MonoBehaviour
{
	private static MercenaryWindow m_Instance = null;
	public static MercenaryWindow Instance()
	{
		return m_Instance;
	}

	public ListWrapController m_ListWrap;
	public UILabel m_TimesLabel;

	void OnEnable()
	{
		m_Instance = this;
		UpdateList();
	}

	void OnDisable()
	{
		if (m_Instance == this)
		{
			m_Instance = null;
		}
	}

	public void UpdateList()
	{
		if (null != m_TimesLabel)
		{
			m_TimesLabel.text = PVPData.MercenaryTimesLeft.ToString();
		}
		if (null != m_ListWrap)
		{
			m_ListWrap.InitList(PVPData.MercenaryList.Count, OnUpdateItem, true);
		}
	}

	void OnUpdateItem(GameObject item, int index)
	{
		if (null == item || index < 0 || index >= PVPData.MercenaryList.Count)
		{
			return;
		}
		PVPData.MercenaryInfo info = PVPData.MercenaryList[index];
		UILabel[] labels = item.GetComponentsInChildren<UILabel>(true);
		string[] texts = { info.name, info.level.ToString(), info.cost.ToString() };
		for (int i = 0; i < labels.Length && i < texts.Length; i++)
		{
			labels[i].text = texts[i];
		}
	}

	public void OnCloseClick()
	{
		gameObject.SetActive(false);
	}
}
