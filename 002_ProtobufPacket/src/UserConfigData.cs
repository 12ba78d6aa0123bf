/*
 * Keeps per-player and per-account client settings on disk as JSON through LitJson, all held in
 * static state. Equipment-operation preferences live in one EquipPlayLocalData object. InitDoc
 * creates defaults, ReadEquipPlayLocalData loads the file named after the main player's GUID, and
 * each setter changes one field and rewrites the whole file only when the value differs. The
 * getters turn stored 1/0 ints into bools and return fixed fallbacks while no settings object
 * exists. Account role lists and app score data are read and saved per account name in their own
 * folders, and reading replaces the shared userAccountInfo or AppScoreData.m_data. A list of team
 * target ids that were already prompted is loaded lazily from a file keyed by the last role GUID
 * and saved after each addition.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;
using Games.GlobeDefine;


public class UserConfigData : MonoBehaviour {

    /// <summary>
    /// Both folders are computed once, when the class's static fields initialize, from
    /// AssetManager.UserDataPath at that moment. The account name plus ".data" is appended to form
    /// each file.
    /// </summary>
    private static string m_userAccountInfoPath = AssetManager.UserDataPath + "/AccountInfo/";
    private static string m_appScoreInfoPath = AssetManager.UserDataPath + "/AppScore/";



    /// <summary>
    /// Shared account role data. ReadUserAccountInfo clears its list and, on success, replaces the
    /// whole object with the parsed one, so a reference kept from before a read can end up empty or
    /// stale.
    /// </summary>
    static public UserAccountInfo userAccountInfo = new UserAccountInfo();


    /// <summary>
    /// Null until InitDoc or a successful ReadEquipPlayLocalData. The Set methods use its fields
    /// without a null check, so one of those two must run first. The Is/Get methods instead fall
    /// back to fixed defaults while it is null.
    /// </summary>
    private static EquipPlayLocalData m_EquipPlayData;

    /// <summary>
    /// The name depends on whichever main player exists at the time of the call. For example, GUID
    /// 1001 gives UserDataPath + "/1001_EquipPlay.txt". Without a main player it returns null,
    /// which makes writes skip and reads return false.
    /// </summary>
    public static string GetEquipPlayFileName()
    {
        if (ObjManager.MainPlayer != null) return AssetManager.UserDataPath + "/" + ObjManager.MainPlayer.GUID.ToString() + "_EquipPlay.txt";
        return null;
    }

    /// <summary>
    /// Resets equipment settings in memory to a fresh EquipPlayLocalData and passes the base data
    /// folder to Utils.CheckTargetPath. It leaves m_IsLoadEquipLocalData and m_EquipPlayLoadedFile
    /// untouched, so a later ReadEquipPlayLocalData for the same file returns true without
    /// reloading and keeps these defaults.
    /// </summary>
    public static void InitDoc()
    {
        Utils.CheckTargetPath(AssetManager.UserDataPath);
        m_EquipPlayData = new EquipPlayLocalData();
    }

    /// <summary>
    /// Serializes the whole settings object each time, so every setter rewrites the full file. With
    /// no main player nothing is written. Exceptions are logged and not rethrown, which leaves the
    /// in-memory change in place even when the disk write fails.
    /// </summary>
    private static void WriteEquipPlaySet()
    {
        string file = GetEquipPlayFileName();
        try
        {
            string data = JsonMapper.ToJson(m_EquipPlayData);
            if (file != null) Utils.WriteStringToFile(file, data);
        }
        catch (Exception e)
        {
            if (file != null) LogModule.ErrorLog("EquipPlayFileName path:" + file + "error : e: " + e.ToString());
            else LogModule.ErrorLog("EquipPlayFileName path:error : e: " + e.ToString());
        }
    }
    /// <summary>
    /// The bool setters share one pattern: the bool becomes 1 or 0, and the file is written only
    /// when the stored value actually changes. For example, SetPolishIsUseBind(true) when
    /// PolishIsUseBind is already 1 returns at once without touching disk.
    /// </summary>
    public static void SetPolishIsUseBind(bool IsUseBind)
    {
        int iToBind = IsUseBind ? 1 : 0;
        if (m_EquipPlayData.PolishIsUseBind == iToBind) return;
        m_EquipPlayData.PolishIsUseBind = iToBind;
        WriteEquipPlaySet();
    }
    public static void SetPolishIsUseBless(bool IsUseBless)
    {
        int iToBless = IsUseBless ? 1 : 0;
        if (m_EquipPlayData.PolishIsUseBless == iToBless) return;
        m_EquipPlayData.PolishIsUseBless = iToBless;
        WriteEquipPlaySet();
    }

    /// <summary>
    /// Integer settings are stored exactly as passed, with no range check. An equal value skips the
    /// write.
    /// </summary>
    public static void SetAutoPolishMinLevel(int minlevel)
    {
        if (m_EquipPlayData.AutoPolishMinLevel == minlevel)return;
        m_EquipPlayData.AutoPolishMinLevel = minlevel;
        WriteEquipPlaySet();
    }

    public static void SetAutoPolishUseBless(bool IsUse)
    {
        int iToUse = IsUse ? 1 : 0;
        if (m_EquipPlayData.AutoPolishUseBless == iToUse) return;
        m_EquipPlayData.AutoPolishUseBless = iToUse;
        WriteEquipPlaySet();
    }

	public static void SetAutoPolishUseSupBless(bool IsUse)
	{
        int iToUse = IsUse ? 1 : 0;
		if (m_EquipPlayData.AutoPolishUseSupBless == iToUse) return;
		m_EquipPlayData.AutoPolishUseSupBless = iToUse;
		WriteEquipPlaySet();
	}

    /// <summary>
    /// The index is kept as given. Nothing here checks it against any list, and the getter falls
    /// back to 0 when no settings exist.
    /// </summary>
    public static void SetAutoPolishBlessIndex(int index)
    {
        if (m_EquipPlayData.AutoPolishBlessIndex == index) return;
        m_EquipPlayData.AutoPolishBlessIndex = index;
        WriteEquipPlaySet();
    }

    public static void SetRefineIsUseBind(bool IsUseBind)
    {
        int iToBind = IsUseBind ? 1 : 0;
        if (m_EquipPlayData.RefineIsUseBind == iToBind) return;
        m_EquipPlayData.RefineIsUseBind = iToBind;
        WriteEquipPlaySet();
    }
    public static void SetRefineIsUseBless(bool IsUseBless)
    {
        int iToBless = IsUseBless ? 1 : 0;
        if (m_EquipPlayData.RefineIsUseBless == iToBless) return;
        m_EquipPlayData.RefineIsUseBless = iToBless;
        WriteEquipPlaySet();
    }
	public static void SetPerfusionIsUseBind(bool IsUseBind)
	{
        int iToBind = IsUseBind ? 1 : 0;
		if (m_EquipPlayData.PerfusionIsUseBind == iToBind) return;
		m_EquipPlayData.PerfusionIsUseBind = iToBind;
		WriteEquipPlaySet();
	}
    public static void SetPerfusionUseBless(bool IsUseBless)
    {
        int iToBless = IsUseBless ? 1 : 0;
        if (m_EquipPlayData.PerfusionUseBless == iToBless) return;
        m_EquipPlayData.PerfusionUseBless = iToBless;
        WriteEquipPlaySet();
    }

    public static void SetAutoPerfusionUseBless(bool IsUseBless)
    {
        int iToBless = IsUseBless ? 1 : 0;
        if (m_EquipPlayData.AutoPerfusionUseBless == iToBless) return;
        m_EquipPlayData.AutoPerfusionUseBless = iToBless;
        WriteEquipPlaySet();
    }

	public static void SetPerfusionIsBlessBind(bool IsBlessBind)
	{
		int iToBless = IsBlessBind ? 1 : 0;
		if (m_EquipPlayData.PerfusionBlessBind == iToBless) return;
		m_EquipPlayData.PerfusionBlessBind = iToBless;
		WriteEquipPlaySet();
	}

    public static void SetEquipLevelUpUseBind(bool IsUseBind)
    {
        int iBind = IsUseBind ? 1 : 0;
        if (m_EquipPlayData.LevelupUseBind == iBind) return;
        m_EquipPlayData.LevelupUseBind = iBind;
        WriteEquipPlaySet();
    }

    /// <summary>
    /// Same change-then-write pattern as the other bool setters. The file holds 1 for true and 0
    /// for false.
    /// </summary>
    public static void SetAutoRefineUseGoldCoin(bool IsUseGold)
    {
        int iGold = IsUseGold ? 1 : 0;
        if (m_EquipPlayData.AutoRefineUseGold == iGold) return;
        m_EquipPlayData.AutoRefineUseGold = iGold;
        WriteEquipPlaySet();
    }
    public static void SetAutoRefineUseBless(bool IsUseBless)
    {
        int iUse = IsUseBless ? 1 : 0;
        if (m_EquipPlayData.AutoRefineUseBless == iUse) return;
        m_EquipPlayData.AutoRefineUseBless = iUse;
        WriteEquipPlaySet();
    }
	public static void SetAutoRefineUseSupBless(bool val)
	{
		int iUse = val ? 1 : 0;
		if (m_EquipPlayData.AutoRefineUseSupBless == iUse) 
			return;
		m_EquipPlayData.AutoRefineUseSupBless = iUse;
		WriteEquipPlaySet();
	}
    public static void SetAutoRefineBlessIndex(int index)
    {
        if (m_EquipPlayData.AutoRefineBlessIndex == index) return;
        m_EquipPlayData.AutoRefineBlessIndex = index;
        WriteEquipPlaySet();
    }
    /// <summary>
    /// Min and max are set independently, and nothing in this code keeps the minimum at or below
    /// the maximum.
    /// </summary>
    public static void SetAutoRefineMinLevel(int lv)
    {
        if (m_EquipPlayData.AutoRefineMinLevel == lv) return;
        m_EquipPlayData.AutoRefineMinLevel = lv;
        WriteEquipPlaySet();
    }
    public static void SetAutoRefineMaxLevel(int lv)
    {
        if (m_EquipPlayData.AutoRefineMaxLevel == lv) return;
        m_EquipPlayData.AutoRefineMaxLevel = lv;
        WriteEquipPlaySet();
    }
	public static void SetAutoPerfusionLevel(int lv)
	{
		if (m_EquipPlayData.AutoPerfusionLevel == lv) return;
		m_EquipPlayData.AutoPerfusionLevel = lv;
		WriteEquipPlaySet();
	}
	public static void SetAutoPerfusionUseGoldCoin(bool IsUseGold)
	{
		int iGold = IsUseGold ? 1 : 0;
		if (m_EquipPlayData.AutoPerfusionUseGold == iGold) return;
		m_EquipPlayData.AutoPerfusionUseGold = iGold;
		WriteEquipPlaySet();
	}
    public static void SetRefineClickAtOnce(bool IsSet)
    {
        int iYes = IsSet ? 1 : 0;
        if (m_EquipPlayData.RefineClickAtOnce == iYes) return;
        m_EquipPlayData.RefineClickAtOnce = iYes;
        WriteEquipPlaySet();
    }


    /// <summary>
    /// Each Is method compares the stored value with 1, so any other stored value, including one
    /// read from an edited file, reads as false. Before any settings object exists they all return
    /// false.
    /// </summary>
    public static bool IsPolishUseBind()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.PolishIsUseBind == 1;
        }
        return false;
    }
    public static bool IsPolishUseBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.PolishIsUseBless == 1;
        }
        return false;
    }
    /// <summary>
    /// Falls back to -1 when no settings object exists, unlike GetAutoRefineMinLevel and
    /// GetAutoPerfusionLevel, which fall back to 0.
    /// </summary>
    public static int GetAutoPolishMinLevel()
    {

        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoPolishMinLevel;
        }
        return -1;
    }
    public static bool IsAutoPolishUseBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoPolishUseBless == 1;
        }
        return false;
    }
    public static bool IsAutoPolishUseSupBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoPolishUseSupBless == 1;
        }
        return false;
    }
    public static int GetAutoPolishBlessIndex()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoPolishBlessIndex;
        }
        return 0;
    }
    public static bool IsRefineUseBind()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.RefineIsUseBind == 1;
        }
        return false;
    }
	public static bool IsPerfusionUseBind()
	{
		if (m_EquipPlayData != null)
		{
			return m_EquipPlayData.PerfusionIsUseBind == 1;
		}
		return false;
	}
    public static bool IsPerfusionUseBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.PerfusionUseBless == 1;
        }
        return false;
    }
    public static bool IsAutoPerfusionUseBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoPerfusionUseBless == 1;
        }
        return false;
    }

	public static bool IsPerfusionBlessUseBind()
	{
		if (m_EquipPlayData != null)
		{
			return m_EquipPlayData.PerfusionBlessBind == 1;
		}
		return false;
	}

    public static bool IsEquipLevelUpUseBind()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.LevelupUseBind == 1;
        }
        return false;
    }
    public static bool IsRefineUseBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.RefineIsUseBless == 1;
        }
        return false;
    }
    public static bool IsAutoRefineUseGoldCoin()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoRefineUseGold == 1;
        }
        return false;
    }
    public static bool IsAutoRefineUseBless()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoRefineUseBless == 1;
        }
        return false;
    }
	public static bool IsAutoRefineUseSupBless()
	{
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoRefineUseSupBless == 1;
        }
        return false;
	}
    public static int GetAutoRefineMinLevel()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoRefineMinLevel;
        }
        return 0;
    }
    /// <summary>
    /// Falls back to 15 when no settings object exists, so with no data the auto-refine range read
    /// through these getters is 0 to 15.
    /// </summary>
    public static int GetAutoRefineMaxLevel()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoRefineMaxLevel;
        }
        return 15;
    }
    public static int GetAutoRefineBlessIndex()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.AutoRefineBlessIndex;
        }
        return 0;
    }
	public static int GetAutoPerfusionLevel()
	{
		if (m_EquipPlayData != null)
		{
			return m_EquipPlayData.AutoPerfusionLevel;
		}
		return 0;
	}
	public static bool IsAutoPerfusionUseGoldCoin()
	{
		if (m_EquipPlayData != null)
		{
            return m_EquipPlayData.AutoPerfusionUseGold == 1;
		}
		return false;
	}
    public static bool IsRefineClickAtOnce()
    {
        if (m_EquipPlayData != null)
        {
            return m_EquipPlayData.RefineClickAtOnce == 1;
        }
        return false;
    }

    /// <summary>
    /// The flag records that a file was parsed, and the path records which one. Together they let
    /// ReadEquipPlayLocalData detect a change of main player by comparing file names.
    /// </summary>
    private static bool m_IsLoadEquipLocalData = false;
    private static string m_EquipPlayLoadedFile = null;

    // true 有数据
    public static bool ReadEquipPlayLocalData()
    {
        // The load runs once per main player file. Later calls return true with the data in
        // memory until MainPlayer changes, which resets to defaults and loads again.
        if (m_IsLoadEquipLocalData && m_EquipPlayLoadedFile == GetEquipPlayFileName()) return true;
        // A different player's file is about to be loaded. Defaults are restored and the flag is
        // cleared first, so if the new file is missing or fails to parse, the previous player's
        // values are not left in memory or later written into the new player's file.
        if (m_IsLoadEquipLocalData) { m_EquipPlayData = new EquipPlayLocalData(); m_IsLoadEquipLocalData = false; }
        string file = GetEquipPlayFileName();
        try
        {
            // 读文件
            string strValue = string.Empty;
            // When there is no main player, file is null and nothing is loaded yet, so a later
            // call can try again.
            if (file == null || Utils.ReadFileString(file, ref strValue) == false) return false;

            // If parsing throws, the catch returns false and the flag stays false, so the next
            // call tries the file again. On success the parsed object replaces the current one
            // entirely.
            m_EquipPlayData = JsonMapper.ToObject<EquipPlayLocalData>(strValue);
            m_EquipPlayLoadedFile = file;
            m_IsLoadEquipLocalData = true;
            return true;
        }
        catch (Exception e)
        {
            if (file != null) LogModule.ErrorLog("read EquipPlayFileName file error :"+file+" e: " + e.ToString());
            else LogModule.ErrorLog("read EquipPlayFileName file error e: " + e.ToString());
            return false;
        }
    }



	/// <summary>
	/// One role's summary on one server. It is kept as public fields so LitJson can write and read
	/// it inside UserAccountInfo.accountList.
	/// </summary>
	public class AccountRoleData
	{
		public int serverID;
		public string name;
		public int level;
		public int sex;
		public int profession;
		public long roleGuid;
	}

    public class UserAccountInfo
    {
        public long lastSyncTime;
        public List<AccountRoleData> accountList = new List<AccountRoleData>();

		/// <summary>
		/// Linear scan that returns the first role with a matching server id, or null when none
		/// matches. Later duplicates with the same id are never returned.
		/// </summary>
		public AccountRoleData GetDataByServerID( int serverID )
		{
			for ( int i=0; i<accountList.Count; i++ )
			{
				if ( accountList[i].serverID == serverID )
				{
					return accountList[i];
				}
			}

			return null;
		}

    }


	// 账户角色信息
	public static bool ReadUserAccountInfo( string account )
	{
		// Cleared before any check, so an empty account name, a missing file or a parse error all
		// leave the shared object with no roles, while lastSyncTime keeps its old value.
		userAccountInfo.accountList.Clear();

		if ( string.IsNullOrEmpty( account )==true )
		{
			return false;
		}

		// For example, account "abc" reads m_userAccountInfoPath + "abc.data".
		string file = m_userAccountInfoPath+account+".data";
		try
		{
			// 读文件
			string strValue = string.Empty;
			if ( Utils.ReadFileString(file, ref strValue) == false ) return false;
			
			// On success the parsed object replaces the shared userAccountInfo instead of filling
			// the cleared list.
			userAccountInfo = JsonMapper.ToObject<UserAccountInfo>(strValue);

			return true;
		}
		catch (Exception e)
		{
			LogModule.ErrorLog("read MissionFileName file error :"+file+" e: " + e.ToString());

			return false;
		}
	}
	/// <summary>
	/// Writes the current shared userAccountInfo under the given account name. Unlike the read,
	/// there is no empty-name check: a null or empty account gives a file named ".data". It returns
	/// the result of WriteStringToFile, or false after a logged exception.
	/// </summary>
	public static bool SaveUserAccountInfo( string account )
	{
        string file = m_userAccountInfoPath + account + ".data";
		try
		{
            string data = JsonMapper.ToJson(userAccountInfo);
            if (file != null)
            {
                // The account folder is passed to Utils.CheckTargetPath before the write, as
                // InitDoc does for the base data path.
                Utils.CheckTargetPath(m_userAccountInfoPath);
                return Utils.WriteStringToFile(file, data);
            }

            return false;
		}
		catch (Exception e)
		{
            if (file != null) LogModule.ErrorLog("read EquipPlayFileName file error :" + file + " e: " + e.ToString());
            else LogModule.ErrorLog("read EquipPlayFileName file error e: " + e.ToString());
            return false;
		}
	}


    // appscore


    public static bool ReadAppScoreData(string account)
    {
        // An empty or null account returns false without touching AppScoreData.m_data.
        if (string.IsNullOrEmpty(account) == true)
        {
            return false;
        }

        string file = m_appScoreInfoPath + account + ".data";
        try
        {
            // 读文件
            string strValue = string.Empty;
            // When the file can't be read, AppScoreData.m_data keeps whatever it held before this
            // call.
            if (Utils.ReadFileString(file, ref strValue) == false) return false;

            AppScoreData.m_data = JsonMapper.ToObject<AppScoreSaveData>(strValue);
            // If the parse yields null, a fresh AppScoreSaveData is put in its place so m_data is
            // never left null by this path. The method still returns false to report that nothing
            // was loaded.
            if( AppScoreData.m_data == null )
            {
                AppScoreData.m_data = new AppScoreSaveData();
                return false;
            }

            return true;
        }
        catch (Exception e)
        {
            LogModule.ErrorLog("read ReadAppScoreData file error :" + file + " e: " + e.ToString());

            return false;
        }
    }
    /// <summary>
    /// Mirrors SaveUserAccountInfo but serializes AppScoreData.m_data into the app score folder. It
    /// returns the write result, or false after a logged exception.
    /// </summary>
    public static bool SaveAppStoreData(string account)
    {
        string file = m_appScoreInfoPath + account + ".data";
        try
        {
            string data = JsonMapper.ToJson(AppScoreData.m_data);
            if (file != null)
            {
                Utils.CheckTargetPath(m_appScoreInfoPath);
                return Utils.WriteStringToFile(file, data);
            }

            return false;
        }
        catch (Exception e)
        {
            if (file != null) LogModule.ErrorLog("read EquipPlayFileName file error :" + file + " e: " + e.ToString());
            else LogModule.ErrorLog("read EquipPlayFileName file error e: " + e.ToString());
            return false;
        }
    }
    
    // 组队已提示加入工会
    public class AutoTeamAlreadyTipData
    {
        /// <summary>
        /// Target ids in the order they were added. LitJson serializes this list as the file's
        /// whole content.
        /// </summary>
        public List<int> targetIdList = new List<int>();
        /// <summary>
        /// Linear search, so the cost grows with the number of stored ids.
        /// </summary>
        public bool IsAlreadyTip(int targetId)
        {
            for (int i = 0; i < targetIdList.Count; i++)
            {
                if (targetIdList[i] == targetId)
                {
                    return true;
                }
            }
            return false;
        }
        public void SetAlreadyTip(int targetID)
        {
            // Appends without checking, so adding the same id twice stores it twice. IsAlreadyTip
            // still answers true for it.
            targetIdList.Add(targetID);
        }
    }
    private static AutoTeamAlreadyTipData m_AutoTeamAlreadyTipData;
    /// <summary>
    /// Created and filled from the file only on first access. Later accesses never reread the file,
    /// so after a role change the earlier list stays in use unless ReadAutoTeamAlreadyTipData is
    /// called again.
    /// </summary>
    public static AutoTeamAlreadyTipData AutoTeamAlreadyTip
    {
        get
        {
            if (m_AutoTeamAlreadyTipData == null)
            {
                m_AutoTeamAlreadyTipData = new AutoTeamAlreadyTipData();
                ReadAutoTeamAlreadyTipData();
            }
            return m_AutoTeamAlreadyTipData;
        }
    }
    public static string GetAutoTeamAlreadyTipFileName()
    {
        // Keyed by PlayerPreferenceData.LastRoleGUID rather than the main player's GUID used for
        // equipment settings. It never returns null.
        return AssetManager.UserDataPath + "/" + PlayerPreferenceData.LastRoleGUID.ToString() + "_AutoTeamAlreadyTip.txt";
    }
    public static void SaveAutoTeamAlreadyTipData()
    {
        string file = GetAutoTeamAlreadyTipFileName();
        try
        {
            // Serializes m_AutoTeamAlreadyTipData as it stands. Exceptions are logged and not
            // rethrown.
            string data = JsonMapper.ToJson(m_AutoTeamAlreadyTipData);
            if (file != null) Utils.WriteStringToFile(file, data);
        }
        catch (Exception e)
        {
            if (file != null) LogModule.ErrorLog("AutoTeamAlreadyTipFileName path:" + file + "error : e: " + e.ToString());
            else LogModule.ErrorLog("AutoTeamAlreadyTipFileName path:error : e: " + e.ToString());
        }
    }

    // true 有数据
    public static bool ReadAutoTeamAlreadyTipData()
    {
        if (m_AutoTeamAlreadyTipData == null)
        {
            m_AutoTeamAlreadyTipData = new AutoTeamAlreadyTipData();
        }
        // Cleared first, so a missing file leaves an empty list rather than ids from a previous
        // load.
        m_AutoTeamAlreadyTipData.targetIdList.Clear();
        string file = GetAutoTeamAlreadyTipFileName();
        try
        {
            // 读文件
            string strValue = string.Empty;
            if (file != null && Utils.ReadFileString(file, ref strValue) == false) return false;
            // On success the parsed object replaces the instance, and AutoTeamAlreadyTip returns
            // the new one from then on.
            m_AutoTeamAlreadyTipData = JsonMapper.ToObject<AutoTeamAlreadyTipData>(strValue);
            return true;
        }
        catch (Exception e)
        {
            if (file != null) LogModule.ErrorLog("read AutoTeamAlreadyTipFileName file error :" + file + " e: " + e.ToString());
            else LogModule.ErrorLog("read AutoTeamAlreadyTipFileName file error e: " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Adds through the property, so the list is loaded from the file first if needed. It then
    /// rewrites the whole file on every call, whether or not the id was new.
    /// </summary>
    public static void SetAutoTeamAlreadyTip(int targetID)
    {
        AutoTeamAlreadyTip.SetAlreadyTip(targetID);
        SaveAutoTeamAlreadyTipData();
    }

    public static bool IsAutoTeamAlreadyTip(int targetID)
    {
        // The first call of either method loads the file through the property before answering.
        return AutoTeamAlreadyTip.IsAlreadyTip(targetID);
    }
}
