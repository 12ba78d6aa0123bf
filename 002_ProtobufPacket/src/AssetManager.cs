using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// The game's way to reach assets and its data folders. Prefabs come from Resources; a prefab
/// that is not there gives a blank object of the asked name, so the code that wanted it goes on.
/// Bundles are loaded by AssetLoader.
/// </summary>
public class AssetManager
{
    public delegate void LoadHeadInfoDelegate(GameObject objHeadInfo);

    // UI 预制体所在的 Resources 目录
    const string UI_PREFAB_ROOT = "Prefab/UI/";

    // 用户数据目录 (配置文档, 聊天记录 ...)
    public static string UserDataPath
    {
        get { return GetpersistentDataPath() + "/UserData"; }
    }

    // 下载资源目录
    public static string ResDownloadPath
    {
        get { return GetpersistentDataPath() + "/ResData"; }
    }

    public static string GetpersistentDataPath()
    {
        return Application.persistentDataPath;
    }

    public static Object LoadResource(string path, Type type = null)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        Object res = null == type ? Resources.Load(path) : Resources.Load(path, type);
        if (null == res)
        {
            LogModule.WarningLog("resource not found: " + path);
        }
        return res;
    }

    /// <summary>
    /// An instance of the prefab at path named name (or a blank object of that name when the
    /// prefab is missing).
    /// </summary>
    public static GameObject LoadObj(string path, string name)
    {
        GameObject prefab = LoadResource(path, typeof(GameObject)) as GameObject;
        GameObject obj = null != prefab ? Object.Instantiate(prefab) : new GameObject();
        if (null != obj && !string.IsNullOrEmpty(name))
        {
            obj.name = name;
        }
        return obj;
    }

    public static GameObject LoadObjAndBindToParent(string path, Transform parent, string name = null)
    {
        GameObject prefab = LoadResource(path, typeof(GameObject)) as GameObject;
        GameObject obj = null != prefab ? Object.Instantiate(prefab) : new GameObject(System.IO.Path.GetFileName(path));
        BindToParent(obj, parent, name);
        return obj;
    }

    public static GameObject InstantiateObjToParent(Object prefab, Transform parent, string name = null)
    {
        if (null == prefab)
        {
            return null;
        }
        GameObject obj = Object.Instantiate(prefab) as GameObject;
        BindToParent(obj, parent, name);
        return obj;
    }

    // 挂到父节点下, 保持预制体的本地坐标
    public static void BindToParent(GameObject obj, Transform parent, string name)
    {
        if (null == obj)
        {
            return;
        }
        if (!string.IsNullOrEmpty(name))
        {
            obj.name = name;
        }
        if (null != parent)
        {
            Vector3 pos = obj.transform.localPosition;
            Quaternion rot = obj.transform.localRotation;
            Vector3 scale = obj.transform.localScale;
            obj.transform.parent = parent;
            obj.transform.localPosition = pos;
            obj.transform.localRotation = rot;
            obj.transform.localScale = scale;
            // A prefab with a layer of its own (a character on the NPC or player layer) keeps it.
            if (0 == obj.layer)
            {
                obj.layer = parent.gameObject.layer;
            }
        }
    }

    public static void DestroyObj(GameObject obj)
    {
        if (null != obj)
        {
            Object.Destroy(obj);
        }
    }

    public static void DestroyObjImmediate(GameObject obj)
    {
        if (null != obj)
        {
            Object.DestroyImmediate(obj);
        }
    }

    /// <summary>
    /// Builds the head info (name plate) of uiData under parent and hands it to delLoad.
    /// </summary>
    public static void LoadHeadInfoPrefab(UIPathData uiData, GameObject parent, string name, LoadHeadInfoDelegate delLoad)
    {
        if (null == uiData || null == parent)
        {
            if (null != delLoad)
            {
                delLoad(null);
            }
            return;
        }
        GameObject obj = LoadObjAndBindToParent(UI_PREFAB_ROOT + uiData.path, parent.transform, name);
        if (null != delLoad)
        {
            delLoad(obj);
        }
    }

    public static void UnLoadHeadInfoPrefab(GameObject objHeadInfo)
    {
        DestroyObj(objHeadInfo);
    }

    public static void LoadBundle(BundleTask task, AssetLoader.LoadQueueType queueType)
    {
        AssetLoader.Instance.AddTask(task, queueType);
    }
}
