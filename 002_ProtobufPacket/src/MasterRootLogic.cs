using UnityEngine;

/// <summary>
/// The master and apprentice window. Callers set SavedTabName before opening it, and the window
/// starts on that tab. When it was opened from the copy-scene list (bOpenCopySceneRoot), closing
/// it goes back to that list.
/// </summary>
public class MasterRootLogic : MonoBehaviour
{
	public static string SavedTabName = "";
	public static bool bOpenCopySceneRoot = false;

	public TabController m_TabController;

	void Start()
	{
		if (null != m_TabController && !string.IsNullOrEmpty(SavedTabName))
		{
			m_TabController.ChangeTab(SavedTabName);
		}
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.MasterRoot);
		if (bOpenCopySceneRoot)
		{
			bOpenCopySceneRoot = false;
			UIManager.ShowUI(UIInfo.CopySceneRoot);
		}
	}
}
