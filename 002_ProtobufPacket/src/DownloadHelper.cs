using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Fetches a file through WWW with retries. GetWWWRes takes a full url (or a local path, read as a
/// file url); GetCDNWWW puts each CDN root of the platform in front of a relative path in turn, and
/// uses the path as it is when the platform names no CDN.
/// </summary>
public class DownloadHelper
{
    public delegate void DelWWWResult(WWW www);

    /// <summary>
    /// Hands back the last WWW tried (check its error); null only when retryTimes is below 1.
    /// bNoCache adds a time stamp to http urls so a cache in between cannot answer.
    /// </summary>
    public static IEnumerator GetWWWRes(string url, DelWWWResult delResult, int retryTimes = 1, bool bNoCache = false)
    {
        WWW www = null;
        string fullUrl = ToUrl(url, bNoCache);
        for (int i = 0; i < retryTimes; i++)
        {
            www = new WWW(fullUrl);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                break;
            }
            LogModule.WarningLog("download fail (" + (i + 1) + "/" + retryTimes + "): " + fullUrl + " " + www.error);
        }
        if (null != delResult)
        {
            delResult(www);
        }
    }

    public static IEnumerator GetCDNWWW(string path, DelWWWResult delResult, int retryTimes = 1, bool bNoCache = false)
    {
        string[] roots = GetCDNRoots();
        WWW last = null;
        if (roots.Length == 0 || IsFullUrl(path))
        {
            yield return AssetLoader.Instance.StartCoroutine(GetWWWRes(path, (value) => { last = value; }, retryTimes, bNoCache));
        }
        else
        {
            foreach (string root in roots)
            {
                string url = root.TrimEnd('/') + "/" + path.TrimStart('/');
                yield return AssetLoader.Instance.StartCoroutine(GetWWWRes(url, (value) => { last = value; }, retryTimes, bNoCache));
                if (null != last && string.IsNullOrEmpty(last.error))
                {
                    break;
                }
            }
        }
        if (null != delResult)
        {
            delResult(last);
        }
    }

    // 平台给出的CDN根地址, 以 ';' 或 ',' 分隔
    static string[] GetCDNRoots()
    {
        string list = PlatformHelper.GetCDNUrlList();
        if (string.IsNullOrEmpty(list))
        {
            return new string[0];
        }
        return list.Split(new char[] { ';', ',', '|' }, StringSplitOptions.RemoveEmptyEntries);
    }

    static bool IsFullUrl(string url)
    {
        return !string.IsNullOrEmpty(url) && url.Contains("://");
    }

    static string ToUrl(string url, bool bNoCache)
    {
        if (string.IsNullOrEmpty(url))
        {
            return url;
        }
        if (!IsFullUrl(url))
        {
            return "file://" + url;
        }
        if (bNoCache && url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
        {
            return url + (url.Contains("?") ? "&" : "?") + "t=" + DateTime.Now.Ticks.ToString();
        }
        return url;
    }
}
