using UnityEngine;

/// <summary>
/// The master and apprentice window. Callers set SavedTabName before opening it, and the window
/// starts on that tab (else on the find page). When it was opened from the copy-scene list
/// (bOpenCopySceneRoot), closing it goes back to that list. The find page is set up
/// (FindMasterAndPupilLogic.InitFindInfo: its filters and the first page of players) each time it
/// is shown; the tab is chosen as the window opens, so the find page is there for the callers'
/// open callbacks (the master question's answer panel).
/// </summary>
public class MasterRootLogic : MonoBehaviour
{
	public static string SavedTabName = "";
	public static bool bOpenCopySceneRoot = false;

	public TabController m_TabController;

	void OnEnable()
	{
		if (null != m_TabController)
		{
			m_TabController.delTabChanged = OnTabChanged;
			m_TabController.ChangeTab(string.IsNullOrEmpty(SavedTabName) ? "FindMaster" : SavedTabName);
		}
	}

	void OnTabChanged(TabButton tab)
	{
		FindMasterAndPupilLogic find = FindMasterAndPupilLogic.GetFindMasterAndPupilLogicIns();
		if (null != tab && tab.name == "FindMaster" && null != find)
		{
			find.InitFindInfo();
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
