using System;
using System.Collections.Generic;
using System.IO;
using LitJson;

/// <summary>
/// The role's PK record (who it killed and who killed it), kept newest first in one JSON file per
/// role under the user data folder, like the other config documents.
/// </summary>
public class KillInfoData
{
    public class KillInfo : IComparable<KillInfo>
    {
        public bool IsBeKilled = false;
        public string TargetGuid = "0";
        public string TargetName = string.Empty;
        public long KillTime = 0;

        // 新的在前
        public int CompareTo(KillInfo other)
        {
            if (null == other)
            {
                return -1;
            }
            return other.KillTime.CompareTo(KillTime);
        }
    }

    const string FOLDER = "/KillInfoFolder/";

    private static List<KillInfo> m_KillInfoList = new List<KillInfo>();

    public static List<KillInfo> KillInfoList
    {
        get { return m_KillInfoList; }
    }

    public static string GetKillInfoDataFileName()
    {
        return AssetManager.UserDataPath + FOLDER + PlayerPreferenceData.LastRoleGUID.ToString() + ".txt";
    }

    public static void InitDoc()
    {
        Utils.CheckTargetPath(AssetManager.UserDataPath + FOLDER);
    }

    public static void SaveKillInfoData()
    {
        try
        {
            Utils.WriteStringToFile(GetKillInfoDataFileName(), JsonMapper.ToJson(m_KillInfoList));
        }
        catch (Exception ex)
        {
            LogModule.ErrorLog("save kill info error: " + ex.ToString());
        }
    }

    /// <summary>
    /// Replaces the list with the file's records; a missing file leaves it empty and returns
    /// false, an unreadable one is deleted.
    /// </summary>
    public static bool ReadKillInfoData(string fileName)
    {
        m_KillInfoList.Clear();
        string text = string.Empty;
        if (!Utils.ReadFileString(fileName, ref text))
        {
            return false;
        }
        try
        {
            List<KillInfo> list = JsonMapper.ToObject<List<KillInfo>>(text);
            if (null != list)
            {
                m_KillInfoList.AddRange(list);
                m_KillInfoList.Sort();
            }
            return true;
        }
        catch (Exception ex)
        {
            LogModule.ErrorLog("read kill info error: " + fileName + " e: " + ex.ToString());
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }
        return false;
    }
}
