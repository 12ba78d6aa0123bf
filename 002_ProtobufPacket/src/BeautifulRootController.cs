using UnityEngine;

/// <summary>
/// The appearance window (UIInfo.BeautifulRoot). A caller sets s_OpenState before opening it
/// (MagicOutlook asks for the mount page); the window then starts on that page, through the tab
/// named in m_MountTabName, and forgets the request.
/// </summary>
public class BeautifulRootController : MonoBehaviour
{
	public enum OPEN_STATE
	{
		STATE_NONE,
		STATE_MOUNT,
	}

	public static OPEN_STATE s_OpenState = OPEN_STATE.STATE_NONE;

	public TabController m_TabController;
	public string m_MountTabName = "";

	void Start()
	{
		if (s_OpenState == OPEN_STATE.STATE_MOUNT && null != m_TabController && !string.IsNullOrEmpty(m_MountTabName))
		{
			m_TabController.ChangeTab(m_MountTabName);
		}
		s_OpenState = OPEN_STATE.STATE_NONE;
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.BeautifulRoot);
	}
}
