using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens and closes the game's windows (UIInfo's UIPathData entries). A window is an instance of
/// the prefab "Prefab/UI/&lt;path&gt;" put under the root of its layer; entries with a sub-panel
/// share one instance of their prefab and show or hide the named child in it. A prefab that is
/// not there opens nothing and the open reports failure to its callback.
/// A pop window with closeOtherPop closes the other pop windows as it opens; when the menu bar is
/// closed that way, HideMenuBar remembers it. Closing a pop window then runs, in this order, the
/// first of: m_delAfterStart (once), reopening the copy-scene list (HideCopySceneRoot), reopening
/// the menu bar (HideMenuBar).
/// </summary>
public class UIManager : MonoBehaviour
{
	public delegate void OnOpenUIDelegate(bool bSuccess, object param);
	public delegate void OnLoadUIItemDelegate(GameObject resItem, object param);
	public delegate void AfterStart();

	/// <summary>
	/// Set by a window before it opens another one (a shop ...): runs once when that pop window
	/// closes, so the first window comes back.
	/// </summary>
	public static AfterStart m_delAfterStart = null;

	const string UI_PREFAB_ROOT = "Prefab/UI/";

	static UIManager m_instance = null;

	public static UIManager Instance()
	{
		return m_instance;
	}

	class ShownUI
	{
		public UIPathData data;
		public GameObject obj;
	}

	Dictionary<UIPathData.UIType, Transform> m_Roots = new Dictionary<UIPathData.UIType, Transform>();
	// shown windows by UIPathData.Key, in the order they were opened
	List<ShownUI> m_Shown = new List<ShownUI>();
	// one instance per shared prefab (the base panels' "MainBaseUI")
	Dictionary<string, GameObject> m_SharedInstances = new Dictionary<string, GameObject>();

	bool m_HideMenuBar = false;
	public bool HideMenuBar
	{
		get { return m_HideMenuBar; }
		set { m_HideMenuBar = value; }
	}

	bool m_HideCopySceneRoot = false;
	public bool HideCopySceneRoot
	{
		get { return m_HideCopySceneRoot; }
		set { m_HideCopySceneRoot = value; }
	}

	void Awake()
	{
		if (null == m_instance)
		{
			m_instance = this;
		}
		BuildRoots();
	}

	void OnDestroy()
	{
		if (m_instance == this)
		{
			m_instance = null;
		}
	}

	void BuildRoots()
	{
		if (m_Roots.Count > 0)
		{
			return;
		}
		foreach (UIPathData.UIType type in System.Enum.GetValues(typeof(UIPathData.UIType)))
		{
			GameObject root = new GameObject(type.ToString().Substring("TYPE_".Length) + "UIRoot");
			root.transform.parent = transform;
			root.transform.localPosition = Vector3.zero;
			root.transform.localScale = Vector3.one;
			root.layer = gameObject.layer;
			m_Roots[type] = root.transform;
		}
	}

	/// <summary>
	/// The manager of the scene: the one on "UI Root", made there when the scene has none yet.
	/// </summary>
	static UIManager GetOrCreate()
	{
		if (null != m_instance)
		{
			return m_instance;
		}
		GameObject uiRoot = GameObject.Find("UI Root");
		if (null == uiRoot)
		{
			uiRoot = new GameObject("UI Root");
		}
		UIManager mgr = uiRoot.GetComponent<UIManager>();
		if (null == mgr)
		{
			mgr = uiRoot.AddComponent<UIManager>();
		}
		m_instance = mgr;
		mgr.BuildRoots();
		return mgr;
	}

	// ------------------------------------------------------------------ static entry points

	public static bool ShowUI(UIPathData pathData, OnOpenUIDelegate delOpenUI = null, object param = null)
	{
		if (null == pathData)
		{
			if (null != delOpenUI) delOpenUI(false, param);
			return false;
		}
		return GetOrCreate().DoShowUI(pathData, delOpenUI, param);
	}

	public static void CloseUI(UIPathData pathData)
	{
		if (null == m_instance || null == pathData)
		{
			return;
		}
		m_instance.DoCloseUI(pathData, true);
	}

	/// <summary>
	/// Whether any pop window is open.
	/// </summary>
	public static bool IsPopUIShow()
	{
		return null != m_instance && m_instance.CountShown(UIPathData.UIType.TYPE_POP) > 0;
	}

	/// <summary>
	/// Hands the prefab of an item entry (head infos, drops ...) to delLoad, or null when it is
	/// missing; the caller makes the instances.
	/// </summary>
	public static void LoadItem(UIPathData pathData, OnLoadUIItemDelegate delLoad, object param = null)
	{
		GameObject prefab = null == pathData ? null : LoadPrefab(pathData.path);
		if (null != delLoad)
		{
			delLoad(prefab, param);
		}
	}

	// ------------------------------------------------------------------ instance entry points

	/// <summary>
	/// Closes every pop window without running the reopen steps. bClearState also forgets them
	/// (m_delAfterStart, HideMenuBar, HideCopySceneRoot), as when the scene changes.
	/// </summary>
	public void CloseAllPopUI(bool bClearState = false)
	{
		if (bClearState)
		{
			m_delAfterStart = null;
			m_HideMenuBar = false;
			m_HideCopySceneRoot = false;
		}
		CloseAllOfType(UIPathData.UIType.TYPE_POP);
	}

	public void CloseAllMessageUI()
	{
		CloseAllOfType(UIPathData.UIType.TYPE_MESSAGE);
	}

	public void CloseAllTipUI()
	{
		CloseAllOfType(UIPathData.UIType.TYPE_TIP);
	}

	public void CloseAllStoryUI()
	{
		CloseAllOfType(UIPathData.UIType.TYPE_STORY);
	}

	/// <summary>
	/// Shows or hides every layer at once (the windows keep their state).
	/// </summary>
	public void SetRootActive(bool bActive)
	{
		foreach (Transform root in m_Roots.Values)
		{
			if (null != root)
			{
				root.gameObject.SetActive(bActive);
			}
		}
	}

	public bool IsUIShow(UIPathData pathData)
	{
		return null != pathData && null != FindShown(pathData.Key);
	}

	// ------------------------------------------------------------------ internals

	static GameObject LoadPrefab(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return null;
		}
		GameObject prefab = Resources.Load(UI_PREFAB_ROOT + path, typeof(GameObject)) as GameObject;
		if (null == prefab)
		{
			LogModule.WarningLog("UIManager: no prefab " + UI_PREFAB_ROOT + path);
		}
		return prefab;
	}

	ShownUI FindShown(string key)
	{
		for (int i = 0; i < m_Shown.Count; i++)
		{
			if (m_Shown[i].data.Key == key)
			{
				return m_Shown[i];
			}
		}
		return null;
	}

	int CountShown(UIPathData.UIType type)
	{
		int count = 0;
		for (int i = 0; i < m_Shown.Count; i++)
		{
			if (m_Shown[i].data.uiType == type && null != m_Shown[i].obj)
			{
				count++;
			}
		}
		return count;
	}

	bool DoShowUI(UIPathData pathData, OnOpenUIDelegate delOpenUI, object param)
	{
		ShownUI shown = FindShown(pathData.Key);
		if (null != shown && null != shown.obj)
		{
			shown.obj.SetActive(true);
			if (null != delOpenUI) delOpenUI(true, param);
			return true;
		}
		if (null != shown)
		{
			m_Shown.Remove(shown);
		}

		GameObject obj = string.IsNullOrEmpty(pathData.subName) ? CreateWindow(pathData) : ShowSubPanel(pathData);
		if (null == obj)
		{
			if (null != delOpenUI) delOpenUI(false, param);
			return false;
		}

		ShownUI added = new ShownUI();
		added.data = pathData;
		added.obj = obj;
		m_Shown.Add(added);

		if (null != delOpenUI) delOpenUI(true, param);
		return true;
	}

	GameObject CreateWindow(UIPathData pathData)
	{
		GameObject prefab = LoadPrefab(pathData.path);
		if (null == prefab)
		{
			return null;
		}
		if (pathData.uiType == UIPathData.UIType.TYPE_POP && pathData.closeOtherPop)
		{
			CloseOtherPops(pathData);
		}
		GameObject obj = Object.Instantiate(prefab);
		if (null == obj)
		{
			return null;
		}
		Attach(obj, pathData.uiType, pathData.path);
		return obj;
	}

	GameObject ShowSubPanel(UIPathData pathData)
	{
		GameObject shared;
		if (!m_SharedInstances.TryGetValue(pathData.path, out shared) || null == shared)
		{
			GameObject prefab = LoadPrefab(pathData.path);
			if (null == prefab)
			{
				return null;
			}
			shared = Object.Instantiate(prefab);
			if (null == shared)
			{
				return null;
			}
			Attach(shared, pathData.uiType, pathData.path);
			m_SharedInstances[pathData.path] = shared;
		}
		Transform panel = Utils.FindChildRecursive(shared.transform, pathData.subName);
		if (null == panel)
		{
			LogModule.WarningLog("UIManager: no sub-panel " + pathData.subName + " in " + pathData.path);
			return null;
		}
		panel.gameObject.SetActive(true);
		return panel.gameObject;
	}


	void Attach(GameObject obj, UIPathData.UIType type, string name)
	{
		Transform root;
		m_Roots.TryGetValue(type, out root);
		AssetManager.BindToParent(obj, root, name);
	}

	void CloseOtherPops(UIPathData opening)
	{
		List<ShownUI> others = new List<ShownUI>();
		foreach (ShownUI s in m_Shown)
		{
			if (s.data.uiType == UIPathData.UIType.TYPE_POP && s.data.Key != opening.Key)
			{
				others.Add(s);
			}
		}
		foreach (ShownUI s in others)
		{
			DoCloseUI(s.data, false);
			if (s.data == UIInfo.MenuBar)
			{
				m_HideMenuBar = true;
			}
		}
	}

	void CloseAllOfType(UIPathData.UIType type)
	{
		List<ShownUI> list = new List<ShownUI>();
		foreach (ShownUI s in m_Shown)
		{
			if (s.data.uiType == type)
			{
				list.Add(s);
			}
		}
		foreach (ShownUI s in list)
		{
			DoCloseUI(s.data, false);
		}
	}

	void DoCloseUI(UIPathData pathData, bool bRunAfterClose)
	{
		ShownUI shown = FindShown(pathData.Key);
		if (null == shown)
		{
			return;
		}
		m_Shown.Remove(shown);
		if (null != shown.obj)
		{
			shown.obj.SetActive(false);
			if (string.IsNullOrEmpty(pathData.subName))
			{
				Object.Destroy(shown.obj);
			}
		}

		if (pathData == UIInfo.MenuBar)
		{
			m_HideMenuBar = false;
			return;
		}
		if (bRunAfterClose && pathData.uiType == UIPathData.UIType.TYPE_POP)
		{
			AfterPopClosed();
		}
	}

	void AfterPopClosed()
	{
		if (null != m_delAfterStart)
		{
			AfterStart del = m_delAfterStart;
			m_delAfterStart = null;
			del();
			return;
		}
		if (m_HideCopySceneRoot)
		{
			m_HideCopySceneRoot = false;
			ShowUI(UIInfo.CopySceneRoot);
			return;
		}
		if (m_HideMenuBar)
		{
			m_HideMenuBar = false;
			ShowUI(UIInfo.MenuBar);
		}
	}
}
