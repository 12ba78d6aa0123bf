using UnityEngine;

/// <summary>
/// One tab of a TabController. Highlighting shows m_HighLight and the tab's content
/// (m_TargetObject) and hides m_Normal, so tabs switch their content by themselves; a click asks
/// the controller above it to change to this tab (by the object's name).
/// </summary>
public class TabButton : MonoBehaviour
{
	public GameObject m_HighLight;
	public GameObject m_Normal;
	public GameObject m_TargetObject;

	bool m_bHighLight = false;

	public bool IsHighLight
	{
		get { return m_bHighLight; }
	}

	public void HighLightTab(bool bHighLight)
	{
		m_bHighLight = bHighLight;
		if (null != m_HighLight)
		{
			m_HighLight.SetActive(bHighLight);
		}
		if (null != m_Normal)
		{
			m_Normal.SetActive(!bHighLight);
		}
		if (null != m_TargetObject)
		{
			m_TargetObject.SetActive(bHighLight);
		}
	}

	void OnClick()
	{
		TabController controller = NGUITools.FindInParents<TabController>(gameObject);
		if (null != controller)
		{
			controller.OnTabClicked(this);
		}
	}
}
