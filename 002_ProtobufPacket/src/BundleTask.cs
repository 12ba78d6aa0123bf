using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One asset asked for by a BundleTask: its kind, name and the tag the caller finds it by; after
/// loading, assetLoaded holds the asset (null when it is missing).
/// </summary>
public class BundleTaskUnit
{
    public BundleTask.BundleType type;
    public string bundleName;
    public string tag;
    public bool bUnloadAfterLoad;
    public string subName;
    public Object assetLoaded;

    // Resources路径: Bundle/<类型>/<名字>[/<子名字>]
    public string ResourcePath
    {
        get
        {
            string path = "Bundle/" + BundleTask.GetTypeFolder(type) + "/" + bundleName;
            if (!string.IsNullOrEmpty(subName))
            {
                path += "/" + subName;
            }
            return path;
        }
    }
}

/// <summary>
/// A group of assets loaded together through AssetManager.LoadBundle; when all are done the task
/// moves them to FinishList and calls its finish delegate once. Params ride along for the caller.
/// </summary>
public class BundleTask
{
    public enum BundleType
    {
        MODEL,
        EFFECT,
        UI,
        SOUND,
        TEXTURE,
    }

    public delegate void DelegateFinish(BundleTask task);

    private DelegateFinish m_delFinish;
    private List<BundleTaskUnit> m_waitList = new List<BundleTaskUnit>();
    private List<BundleTaskUnit> m_finishList = new List<BundleTaskUnit>();
    private List<object> m_params = new List<object>();

    public BundleTask(DelegateFinish delFinish)
    {
        m_delFinish = delFinish;
    }

    public List<BundleTaskUnit> WaitList { get { return m_waitList; } }
    public List<BundleTaskUnit> FinishList { get { return m_finishList; } }

    public static string GetTypeFolder(BundleType type)
    {
        switch (type)
        {
            case BundleType.MODEL: return "Model";
            case BundleType.EFFECT: return "Effect";
            case BundleType.UI: return "UI";
            case BundleType.SOUND: return "Sound";
            case BundleType.TEXTURE: return "Texture";
        }
        return type.ToString();
    }

    public void Add(BundleType type, string name, string tag = "", bool bUnloadAfterLoad = false, string subName = "")
    {
        BundleTaskUnit unit = new BundleTaskUnit();
        unit.type = type;
        unit.bundleName = name;
        unit.tag = tag;
        unit.bUnloadAfterLoad = bUnloadAfterLoad;
        unit.subName = subName;
        m_waitList.Add(unit);
    }

    public void AddParam(object param)
    {
        m_params.Add(param);
    }

    public object GetParamByIndex(int index)
    {
        if (index < 0 || index >= m_params.Count)
        {
            return null;
        }
        return m_params[index];
    }

    // 第一个该标签的已加载资源
    public Object GetFinishObjByTag(string tag)
    {
        foreach (BundleTaskUnit unit in m_finishList)
        {
            if (unit.tag == tag)
            {
                return unit.assetLoaded;
            }
        }
        return null;
    }

    // 加载器调用: 单元加载完毕
    public void FinishUnit(BundleTaskUnit unit)
    {
        m_waitList.Remove(unit);
        m_finishList.Add(unit);
    }

    public bool IsAllFinished
    {
        get { return m_waitList.Count == 0; }
    }

    public void OnFinish()
    {
        if (null != m_delFinish)
        {
            m_delFinish(this);
        }
    }
}
