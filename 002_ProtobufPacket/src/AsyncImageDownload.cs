using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Downloads player pictures (custom heads kept on the picture cloud) and puts them on a UITexture.
/// Until a picture arrives, or when it cannot be had, the default sprite stays shown and the texture
/// hidden. With bCache a fetched picture is kept (by url and style) for later calls.
/// </summary>
public class AsyncImageDownload : MonoBehaviour
{
    public enum LoadImageStyle
    {
        LITTLE,
        MEDIUM,
    }

    public static AsyncImageDownload Instance = null;

    private Dictionary<string, Texture> m_Cache = new Dictionary<string, Texture>();

    public static void CreateSingleton()
    {
        if (null != Instance)
        {
            return;
        }
        GameObject obj = new GameObject("AsyncImageDownload");
        GameObject.DontDestroyOnLoad(obj);
        Instance = obj.AddComponent<AsyncImageDownload>();
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    public void LoadQcloudImage(string url, UISprite defaultSprite, UITexture texture, LoadImageStyle style, bool bCache = false)
    {
        ShowDefault(defaultSprite, texture);
        if (string.IsNullOrEmpty(url) || null == texture)
        {
            return;
        }
        string key = style.ToString() + "|" + url;
        Texture cached;
        if (m_Cache.TryGetValue(key, out cached) && null != cached)
        {
            ShowTexture(defaultSprite, texture, cached);
            return;
        }
        StartCoroutine(Download(url, key, defaultSprite, texture, bCache));
    }

    IEnumerator Download(string url, string key, UISprite defaultSprite, UITexture texture, bool bCache)
    {
        WWW www = null;
        yield return StartCoroutine(DownloadHelper.GetWWWRes(url, (value) => { www = value; }, 1, false));
        if (null == www || !string.IsNullOrEmpty(www.error) || null == www.texture)
        {
            yield break;
        }
        if (bCache)
        {
            m_Cache[key] = www.texture;
        }
        // The item may have been destroyed while the picture was on its way.
        if (null != texture)
        {
            ShowTexture(defaultSprite, texture, www.texture);
        }
    }

    static void ShowDefault(UISprite defaultSprite, UITexture texture)
    {
        if (null != defaultSprite)
        {
            defaultSprite.gameObject.SetActive(true);
        }
        if (null != texture)
        {
            texture.gameObject.SetActive(false);
        }
    }

    static void ShowTexture(UISprite defaultSprite, UITexture texture, Texture tex)
    {
        texture.mainTexture = tex;
        texture.gameObject.SetActive(true);
        if (null != defaultSprite)
        {
            defaultSprite.gameObject.SetActive(false);
        }
    }
}
