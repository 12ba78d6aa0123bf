/*
 * Brings the local resource copy in line with a remote folder, run as one coroutine started by
 * StartCheckRes. It fetches the remote version and stops at Success when that equals the local
 * one. Otherwise it fetches the remote file list and picks every entry that is missing locally,
 * has a different md5, or whose file is gone. It waits for DownloadCurFileList, downloads those
 * files into a temporary folder, checks their md5 and copies them over the local copy. Last it
 * writes the new list and version and clears Unity's bundle cache. Each phase sets m_curStep
 * before it works, and every failure ends through Finish with a result naming that phase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Resource update of the launch scene. The CDN folder given to StartCheckRes holds ResVersion.txt
/// (one number) and FileList.txt (lines "path|size|md5"); the local copy lives in
/// AssetManager.ResDownloadPath. Steps run in order and are read by the launch scene through
/// CurUpdateStep; AskIsDonwload waits for DownloadCurFileList. The result is in CurUpdateResult
/// once the step is FINISH.
/// </summary>
public class UpdateHelper : MonoBehaviour
{
    public enum UpdateStep
    {
        NotStart,
        CheckVersion,
        GetFileList,
        CompareRes,
        AskIsDonwload,
        DownloadRes,
        CheckRes,
        CopyRes,
        CleanCache,
        FINISH,
    }

    public enum UpdateResult
    {
        Success,
        GetVersionFail,
        GetFileListFail,
        DownloadInComplete,
        CheckResFail,
        CopyDataFileFail,
        GenerateVersionFileFail,
        GenerateFileListFail,
        CleanCacheFail,
    }

    class ResFileInfo
    {
        public string path;
        public int size;
        public string md5;
    }

    const string VERSION_FILE = "ResVersion.txt";
    const string FILELIST_FILE = "FileList.txt";
    const string TEMP_FOLDER = "/ResTemp";

    // 下载超过 TipFileTotalSize (KB) 时询问玩家
    public static bool IsNeedTipFileSize = true;
    public static int TipFileTotalSize = 1024;

    private UpdateStep m_curStep = UpdateStep.NotStart;
    private UpdateResult m_curResult = UpdateResult.Success;
    /// <summary>
    /// Sum of the listed size column of m_downloadList, not of bytes received; it is reset at each
    /// comparison.
    /// </summary>
    private int m_downloadTotalSize = 0;
    /// <summary>
    /// Grows by a file's listed size only after that file is written, so CurDownloadSize over
    /// DownloadTotalSize gives progress by whole files.
    /// </summary>
    private int m_curDownloadSize = 0;
    private string m_resFolder;
    private string m_remoteVersion;
    /// <summary>
    /// Raw list text, kept so it can be written as the new local list after the copy; until then
    /// the old local list stays in place.
    /// </summary>
    private string m_remoteFileList;
    private List<ResFileInfo> m_downloadList = new List<ResFileInfo>();
    /// <summary>
    /// Set only by DownloadCurFileList and never cleared here, so a call made before the
    /// AskIsDonwload step, or during an earlier run on the same component, lets the wait pass at
    /// once.
    /// </summary>
    private bool m_bDownloadConfirmed = false;

    public UpdateStep CurUpdateStep { get { return m_curStep; } }
    public UpdateResult CurUpdateResult { get { return m_curResult; } }
    public int DownloadTotalSize { get { return m_downloadTotalSize; } }
    public int CurDownloadSize { get { return m_curDownloadSize; } }

    // 本地资源版本号, 没有更新过为 0
    public static string GetResVersion()
    {
        string text = string.Empty;
        if (Utils.ReadFileString(AssetManager.ResDownloadPath + "/" + VERSION_FILE, ref text) && !string.IsNullOrEmpty(text.Trim()))
        {
            return text.Trim();
        }
        // A missing or blank version file reads as "0". The comparison with the remote version is
        // plain string equality, so "2" and "02" count as different.
        return "0";
    }

    // 打开新安装包的下载地址
    public static IEnumerator ProcessUpdateApp()
    {
        string url = PlatformHelper.GetAppUpdatePath();
        if (!string.IsNullOrEmpty(url))
        {
            Application.OpenURL(url);
        }
        yield break;
    }

    public void StartCheckRes(string resFolder)
    {
        m_resFolder = resFolder;
        // The coroutine runs on this component, so it stops if the component's GameObject is
        // deactivated or destroyed, and the step then never reaches FINISH.
        StartCoroutine(CheckRes());
    }

    public void DownloadCurFileList()
    {
        m_bDownloadConfirmed = true;
    }

    void Finish(UpdateResult result)
    {
        m_curResult = result;
        // The only place the step becomes FINISH; callers read CurUpdateResult only after seeing
        // it.
        m_curStep = UpdateStep.FINISH;
    }

    IEnumerator CheckRes()
    {
        // 版本
        m_curStep = UpdateStep.CheckVersion;
        WWW www = null;
        yield return StartCoroutine(DownloadHelper.GetCDNWWW(m_resFolder + "/" + VERSION_FILE, (value) => { www = value; }, 3, true));
        // The callback may never run, which leaves www null; that case and a WWW with an error
        // both count as a failed fetch.
        if (null == www || !string.IsNullOrEmpty(www.error))
        {
            Finish(UpdateResult.GetVersionFail);
            yield break;
        }
        // Trim drops a trailing newline, so a version file written as "5\n" still matches a local
        // "5".
        m_remoteVersion = www.text.Trim();
        if (m_remoteVersion == GetResVersion())
        {
            // An unchanged version ends here without reading the list or touching the cache.
            Finish(UpdateResult.Success);
            yield break;
        }

        // 文件列表
        m_curStep = UpdateStep.GetFileList;
        www = null;
        yield return StartCoroutine(DownloadHelper.GetCDNWWW(m_resFolder + "/" + FILELIST_FILE, (value) => { www = value; }, 3, true));
        if (null == www || !string.IsNullOrEmpty(www.error))
        {
            Finish(UpdateResult.GetFileListFail);
            yield break;
        }
        m_remoteFileList = www.text;

        // 对比: 本地没有或md5不同的文件要下载
        m_curStep = UpdateStep.CompareRes;
        // Lets one frame pass so the new step can be shown before the parsing work.
        yield return null;
        // With no local list yet, this is an empty dictionary and every remote entry is
        // downloaded.
        Dictionary<string, ResFileInfo> local = ParseFileList(ReadLocal(FILELIST_FILE));
        m_downloadList.Clear();
        m_downloadTotalSize = 0;
        foreach (ResFileInfo info in ParseFileList(m_remoteFileList).Values)
        {
            ResFileInfo old;
            // For example, a remote entry "a|12|x" is picked when the local list has no "a", has
            // "a" with another md5, or lists it while the file itself was deleted.
            if (!local.TryGetValue(info.path, out old) || old.md5 != info.md5 || !File.Exists(AssetManager.ResDownloadPath + "/" + info.path))
            {
                m_downloadList.Add(info);
                m_downloadTotalSize += info.size;
            }
        }

        // When nothing differs, the download, check and copy steps are skipped, but the list and
        // version are still written and the cache cleaned.
        if (m_downloadList.Count > 0)
        {
            m_curStep = UpdateStep.AskIsDonwload;
            while (!m_bDownloadConfirmed)
            {
                yield return null;
            }

            // 下载到临时目录
            m_curStep = UpdateStep.DownloadRes;
            m_curDownloadSize = 0;
            // Files land under the persistent data path rather than in ResDownloadPath, so a
            // broken download leaves the copy in use untouched.
            string temp = AssetManager.GetpersistentDataPath() + TEMP_FOLDER;
            foreach (ResFileInfo info in m_downloadList)
            {
                www = null;
                yield return StartCoroutine(DownloadHelper.GetCDNWWW(m_resFolder + "/" + info.path, (value) => { www = value; }, 3, false));
                // A failed fetch or a failed write stops the whole update; files already in the
                // temp folder stay there.
                if (null == www || !string.IsNullOrEmpty(www.error) || !WriteBytes(temp + "/" + info.path, www.bytes))
                {
                    Finish(UpdateResult.DownloadInComplete);
                    yield break;
                }
                m_curDownloadSize += info.size;
            }

            // 校验
            m_curStep = UpdateStep.CheckRes;
            yield return null;
            foreach (ResFileInfo info in m_downloadList)
            {
                // An entry with an empty md5 is not checked. The comparison ignores case because
                // FileMD5 gives uppercase hex while the list may use lowercase.
                if (!string.IsNullOrEmpty(info.md5) && !string.Equals(FileMD5(temp + "/" + info.path), info.md5, StringComparison.OrdinalIgnoreCase))
                {
                    Finish(UpdateResult.DownloadInComplete);
                    yield break;
                }
            }

            // 拷贝
            m_curStep = UpdateStep.CopyRes;
            yield return null;
            try
            {
                foreach (ResFileInfo info in m_downloadList)
                {
                    string dest = AssetManager.ResDownloadPath + "/" + info.path;
                    Utils.CheckTargetPath(Path.GetDirectoryName(dest));
                    // Copying overwrites older files. The temp folder is deleted only after every
                    // file was copied.
                    File.Copy(temp + "/" + info.path, dest, true);
                }
                Directory.Delete(temp, true);
            }
            catch (Exception e)
            {
                LogModule.ErrorLog("copy res fail: " + e.Message);
                Finish(UpdateResult.CopyDataFileFail);
                yield break;
            }
        }

        // The version is written after the list. If that write fails, the next run sees the old
        // version and fetches the list again, but it finds nothing to download because the list
        // already matches the copied files.
        if (!Utils.WriteStringToFile(AssetManager.ResDownloadPath + "/" + FILELIST_FILE, m_remoteFileList))
        {
            Finish(UpdateResult.GenerateFileListFail);
            yield break;
        }
        if (!Utils.WriteStringToFile(AssetManager.ResDownloadPath + "/" + VERSION_FILE, m_remoteVersion))
        {
            Finish(UpdateResult.GenerateVersionFileFail);
            yield break;
        }

        // 清理旧的bundle缓存
        m_curStep = UpdateStep.CleanCache;
        yield return null;
        // Unity's Caching.CleanCache returns false while cached bundles are in use.
        if (!Caching.CleanCache())
        {
            Finish(UpdateResult.CleanCacheFail);
            yield break;
        }
        Finish(UpdateResult.Success);
    }

    static string ReadLocal(string file)
    {
        string text = string.Empty;
        Utils.ReadFileString(AssetManager.ResDownloadPath + "/" + file, ref text);
        return text;
    }

    /// <summary>
    /// Lines split on '\n', and Trim also removes a '\r'. A line with fewer than three '|' columns
    /// or an empty path is skipped. An unreadable size becomes 0 because TryParse writes 0 on
    /// failure. A path listed twice keeps its last line.
    /// </summary>
    static Dictionary<string, ResFileInfo> ParseFileList(string text)
    {
        Dictionary<string, ResFileInfo> list = new Dictionary<string, ResFileInfo>();
        if (string.IsNullOrEmpty(text))
        {
            return list;
        }
        foreach (string raw in text.Split('\n'))
        {
            string[] cols = raw.Trim().Split('|');
            if (cols.Length < 3 || cols[0].Length == 0)
            {
                continue;
            }
            ResFileInfo info = new ResFileInfo();
            info.path = cols[0];
            int.TryParse(cols[1], out info.size);
            info.md5 = cols[2];
            list[info.path] = info;
        }
        return list;
    }

    static bool WriteBytes(string file, byte[] data)
    {
        try
        {
            Utils.CheckTargetPath(Path.GetDirectoryName(file));
            // A null download is written as an empty file; folders are made first and any
            // exception is logged and turned into false.
            File.WriteAllBytes(file, data ?? new byte[0]);
            return true;
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("write res fail: " + file + " " + e.Message);
            return false;
        }
    }

    static string FileMD5(string file)
    {
        using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
        using (FileStream fs = File.OpenRead(file))
        {
            // Gives 32 uppercase hex characters with the dashes of BitConverter removed.
            return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", string.Empty);
        }
    }
}
