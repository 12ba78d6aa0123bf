/*
 * Queues BundleTasks and loads them from Resources on the main thread. Update takes at most one
 * task a frame, from the first non-empty queue in KEYRES, PLAYER, COMMON order, and does nothing
 * while bLoadingLevel is set. RunTask loads every unit of that task in the same frame through
 * LoadFromPool, marks each unit finished, then calls the task's finish delegate. The first read of
 * Instance creates the loader's object when none exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads assets for the game, one task a frame, from three queues (KEYRES first, then PLAYER,
/// then COMMON; UI tasks share COMMON). It lives on its own object that survives scene loads,
/// which also makes it the runner of coroutines that must outlive a window. Loaded assets are kept
/// in a pool until ReleaseBundlePool.
/// </summary>
public class AssetLoader : MonoBehaviour
{
    public enum LoadQueueType
    {
        COMMON,
        KEYRES,
        PLAYER,
    }

    public delegate void DelLoadProgress(float percent);

    // 加载场景时暂停队列
    public static bool bLoadingLevel = false;

    // 公共资源清单 (每行一个 Resources 路径)
    const string COMMON_ASSET_LIST = "Bundle/CommonAssets";

    private static AssetLoader m_Instance = null;

    public static AssetLoader Instance
    {
        get
        {
            // AddComponent runs Awake at once, which stores the new component, so the assignment
            // below stores that same component again.
            if (null == m_Instance)
            {
                GameObject obj = new GameObject("AssetLoader");
                GameObject.DontDestroyOnLoad(obj);
                m_Instance = obj.AddComponent<AssetLoader>();
            }
            return m_Instance;
        }
    }

    private Dictionary<LoadQueueType, Queue<BundleTask>> m_Queues = new Dictionary<LoadQueueType, Queue<BundleTask>>()
    {
        { LoadQueueType.KEYRES, new Queue<BundleTask>() },
        { LoadQueueType.PLAYER, new Queue<BundleTask>() },
        { LoadQueueType.COMMON, new Queue<BundleTask>() },
    };
    private static readonly LoadQueueType[] m_QueueOrder = { LoadQueueType.KEYRES, LoadQueueType.PLAYER, LoadQueueType.COMMON };

    private Dictionary<string, Object> m_BundlePool = new Dictionary<string, Object>();
    private List<Object> m_CommonAssets = new List<Object>();

    void Awake()
    {
        // A second AssetLoader placed in a scene does not replace the one already stored.
        if (null == m_Instance)
        {
            m_Instance = this;
        }
    }

    void OnDestroy()
    {
        // Clearing the slot lets the next Instance read build a fresh loader.
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    public void AddTask(BundleTask task, LoadQueueType queueType)
    {
        if (null == task)
        {
            return;
        }
        // Tasks are not deduplicated, so a task added twice runs twice.
        m_Queues[queueType].Enqueue(task);
    }

    public void AddUITask(BundleTask task)
    {
        AddTask(task, LoadQueueType.COMMON);
    }

    public int PendingTaskCount
    {
        get
        {
            int count = 0;
            foreach (Queue<BundleTask> q in m_Queues.Values)
            {
                count += q.Count;
            }
            return count;
        }
    }

    void Update()
    {
        if (bLoadingLevel)
        {
            return;
        }
        // The break keeps it to one task a frame. With 2 KEYRES tasks and 5 COMMON tasks, frames 1
        // and 2 run KEYRES, and COMMON starts on frame 3.
        foreach (LoadQueueType type in m_QueueOrder)
        {
            if (m_Queues[type].Count > 0)
            {
                RunTask(m_Queues[type].Dequeue());
                break;
            }
        }
    }

    void RunTask(BundleTask task)
    {
        // FinishUnit removes units from WaitList, so the loop walks a copy to avoid changing the
        // list it iterates.
        List<BundleTaskUnit> units = new List<BundleTaskUnit>(task.WaitList);
        foreach (BundleTaskUnit unit in units)
        {
            // Units flagged bUnloadAfterLoad are loaded but not pooled.
            unit.assetLoaded = LoadFromPool(unit.ResourcePath, !unit.bUnloadAfterLoad);
            task.FinishUnit(unit);
        }
        // This runs even when some units came back null.
        task.OnFinish();
    }

    Object LoadFromPool(string path, bool bKeep)
    {
        Object asset;
        // A pooled asset that Unity now reports as null is loaded again.
        if (m_BundlePool.TryGetValue(path, out asset) && null != asset)
        {
            return asset;
        }
        asset = Resources.Load(path);
        if (null == asset)
        {
            // A missing asset is not pooled, so each later request retries it and warns again.
            LogModule.WarningLog("asset not found: " + path);
        }
        else if (bKeep)
        {
            m_BundlePool[path] = asset;
        }
        return asset;
    }

    public void ReleaseBundlePool()
    {
        // The m_CommonAssets references are kept.
        m_BundlePool.Clear();
    }

    /// <summary>
    /// Loads the assets named in Bundle/CommonAssets (one Resources path a line, a frame each),
    /// reporting the share done after each; an absent list reports 1 at once.
    /// </summary>
    public IEnumerator LoadCommonAssets(DelLoadProgress delProgress)
    {
        List<string> paths = new List<string>();
        TextAsset list = Resources.Load(COMMON_ASSET_LIST) as TextAsset;
        if (null != list && !string.IsNullOrEmpty(list.text))
        {
            foreach (string line in list.text.Split('\n'))
            {
                string path = line.Trim();
                // Trim also strips a trailing '\r' from CRLF lists. Blank lines and lines starting
                // with '#' are skipped.
                if (path.Length > 0 && !path.StartsWith("#"))
                {
                    paths.Add(path);
                }
            }
        }

        for (int i = 0; i < paths.Count; i++)
        {
            Object asset = Resources.Load(paths[i]);
            if (null != asset)
            {
                m_CommonAssets.Add(asset);
            }
            else
            {
                LogModule.WarningLog("common asset not found: " + paths[i]);
            }
            // The last step is skipped so that 1 is reported only after the final yield. For 4
            // paths the reports are 0.25, 0.5, 0.75, then 1.
            if (null != delProgress && i + 1 < paths.Count)
            {
                delProgress((float)(i + 1) / paths.Count);
            }
            yield return null;
        }

        if (null != delProgress)
        {
            delProgress(1f);
        }
    }
}
