using UnityEngine;

/// <summary>
/// The mission information window. ShowMisInfoUI opens it on a tab (the tab buttons are named
/// after TabIndex). When it was opened from the copy-scene list (IsShowCopySceneUI), closing it
/// goes back to that list.
/// </summary>
public class MisInfoController : MonoBehaviour
{
	public enum TabIndex
	{
		Tab_Circle,
		Tab_Guild,
		Tab_Activity,
	}

	public static bool IsShowCopySceneUI = false;

	private static MisInfoController m_Instance = null;
	public static MisInfoController Instance()
	{
		return m_Instance;
	}

	public TabController m_TabController;

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	public static void ShowMisInfoUI(TabIndex tab)
	{
		UIManager.ShowUI(UIInfo.MisInfoRoot, OnShowMisInfoUI, tab);
	}

	static void OnShowMisInfoUI(bool bSuccess, object param)
	{
		if (!bSuccess || null == m_Instance || !(param is TabIndex))
		{
			return;
		}
		m_Instance.ChangeTab((TabIndex)param);
	}

	public void ChangeTab(TabIndex tab)
	{
		if (null != m_TabController)
		{
			m_TabController.ChangeTab(tab.ToString());
		}
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.MisInfoRoot);
		if (IsShowCopySceneUI)
		{
			IsShowCopySceneUI = false;
			UIManager.ShowUI(UIInfo.CopySceneRoot);
		}
	}
}
