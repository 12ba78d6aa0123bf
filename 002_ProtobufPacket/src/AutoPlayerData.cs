/*
 * Keeps a PlayerAuto settings object for the current role, saved as JSON in a file named after the
 * role GUID, together with many static flags and values shared between screens. The PlayerAutoData
 * getter creates the object on first use and fills it from that file. SaveClientAutoData writes it
 * back. InitDoc makes sure the folder exists. The other static fields are held only in memory;
 * none of them is part of the saved JSON. File and parse errors are logged rather than thrown.
 */
using LitJson;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

public class AutoPlayerData
{
	/// <summary>
	/// Only this object is serialized by SaveClientAutoData.
	/// </summary>
	private static PlayerAuto m_PlayerAutoData;

	private static bool m_isNeedToBackToShenWu;

	private static bool m_isNeedToBackToPKOffLine;

	private static bool m_isNeedToBackToPKOnline;

	private static bool m_isNeedToBackToSystemset;

	private static bool m_isNeedToBackToTalisman;

	/// <summary>
	/// -1 is the starting value before any page index has been stored.
	/// </summary>
	private static int m_BackTalismanPageIndex = -1;

	/// <summary>
	/// Stored exactly as callers set it; nothing in this class counts it down.
	/// </summary>
	private static float m_fUseMpDrugCD = 0f;

	private static float m_fUseHpDrugCD = 0f;

	/// <summary>
	/// Starts true and changes only through IsthereEnoughHPDrug.
	/// </summary>
	private static bool m_isThereEnoughHPDrug = true;

	private static bool m_isThereEnoughMPDrug = true;

	private static bool m_isThereNewChatMsg = false;

	private static bool m_isNeedToGoBackToMainChat = false;

	private static float m_fLastChangeBatchTime = 0f;

	private static float m_fLastSerchNameTime = 0f;

	/// <summary>
	/// Stores the auto status a caller records; this class never reads or restores it.
	/// </summary>
	private static bool m_OldAutoStatusBeforInCopyScene = false;

	private static bool m_IsBreakAutoInCopyScene = false;

	/// <summary>
	/// Starts as an empty string and keeps whatever text is assigned until the process ends.
	/// </summary>
	private static string m_PersonalChatInPut = string.Empty;

	private static bool m_IsPersonalChatWithSomeone = false;

	private static bool m_IsNeedPushMasterQuestion = false;

	private static bool m_IsNeedShowZhuYuanRed = false;

	private static bool m_IsNowToUnlockSecPassword = false;

	private static bool m_IsClickOpenUISecPassword = false;

	private static bool m_isNeedToBackToBWPP;

	private static bool m_isNeedShowJingJinRed = false;

	private static bool m_isNeedToBackToFVE;

	/// <summary>
	/// Both selection fields start at 0 and change only through their setters.
	/// </summary>
	private static int m_CurSelectedTalismanForFVE = 0;

	private static int m_CurSelectedTalismanIndexForFVE = 0;

	public static PlayerAuto PlayerAutoData
	{
		get
		{
			// The file is read only when the cached object is null. After a role switch the getter
			// still returns the old role's data until ReadClientAutoData is called again.
			if (AutoPlayerData.m_PlayerAutoData == null)
			{
				AutoPlayerData.m_PlayerAutoData = new PlayerAuto();
				// The read result is ignored. ReadClientAutoData leaves a default-initialised
				// object in place on failure, so the getter never returns null.
				AutoPlayerData.ReadClientAutoData(AutoPlayerData.GetAutoPlayerDataFileName());
			}
			return AutoPlayerData.m_PlayerAutoData;
		}
	}

	public static string GetAutoPlayerDataFileName()
	{
		// The path depends on LastRoleGUID at call time, so each role has its own file inside the
		// AutoPlayerdataFolder under AssetManager.UserDataPath.
		return AssetManager.UserDataPath + "/AutoPlayerdataFolder/" + PlayerPreferenceData.LastRoleGUID.ToString() + ".txt";
	}

	public static void InitDoc()
	{
		// Creates or checks the folder that GetAutoPlayerDataFileName points into.
		Utils.CheckTargetPath(AssetManager.UserDataPath + "/AutoPlayerdataFolder/");
	}

	public static void SaveClientAutoData()
	{
		try
		{
			// Serializes the cached object as it is; it does not go through the PlayerAutoData
			// getter.
			string text = JsonMapper.ToJson(AutoPlayerData.m_PlayerAutoData);
			Utils.WriteStringToFile(AutoPlayerData.GetAutoPlayerDataFileName(), text);
		}
		catch (Exception ex)
		{
			// Failures are only logged, so callers cannot tell whether the save happened.
			LogModule.ErrorLog("AutoPlayerDataFileName path:" + AutoPlayerData.GetAutoPlayerDataFileName() + "error : e: " + ex.ToString());
		}
	}

	public static bool ReadClientAutoData(string fileName)
	{
		if (AutoPlayerData.m_PlayerAutoData == null)
		{
			AutoPlayerData.m_PlayerAutoData = new PlayerAuto();
		}
		// Resets to defaults before reading, so a missing or unreadable file leaves default
		// settings in place.
		AutoPlayerData.m_PlayerAutoData.InitPlayerAutoInfo();
		try
		{
			string text = string.Empty;
			// Returns false when the file cannot be read; the defaults set above remain.
			if (!Utils.ReadFileString(fileName, ref text))
			{
				return false;
			}
			// The text is parsed twice: once to test for null and once to assign. A null result
			// deletes the file and still returns true, leaving the defaults.
			if (JsonMapper.ToObject<PlayerAuto>(text) != null)
			{
				AutoPlayerData.m_PlayerAutoData = JsonMapper.ToObject<PlayerAuto>(text);
			}
			else if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}
			return true;
		}
		catch (Exception ex)
		{
			// Parse errors end here. m_PlayerAutoData keeps the defaults, because the assignment
			// only runs after a successful parse.
			LogModule.ErrorLog("read AutoPlayerDataFileName file error :" + fileName + " e: " + ex.ToString());
		}
		return false;
	}

	/// <summary>
	/// This property and all the ones after it are plain pass-throughs to the static fields above,
	/// held only in memory for the current process.
	/// </summary>
	public static bool NeedToBackToShenWu
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToShenWu;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToShenWu = value;
		}
	}

	public static bool NeedToBackToPKOffLine
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToPKOffLine;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToPKOffLine = value;
		}
	}

	public static bool NeedToBackToPKOnline
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToPKOnline;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToPKOnline = value;
		}
	}

	public static bool NeedToBackToSystemset
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToSystemset;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToSystemset = value;
		}
	}

	public static bool NeedToBackToTalisman
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToTalisman;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToTalisman = value;
		}
	}

	public static int BackTalismanPageIndex
	{
		get
		{
			return AutoPlayerData.m_BackTalismanPageIndex;
		}
		set
		{
			AutoPlayerData.m_BackTalismanPageIndex = value;
		}
	}

	/// <summary>
	/// Reads and writes m_fUseHpDrugCD; FuserMpDrugCD below does the same for m_fUseMpDrugCD.
	/// </summary>
	public static float FuserHpDrugCD
	{
		get
		{
			return AutoPlayerData.m_fUseHpDrugCD;
		}
		set
		{
			AutoPlayerData.m_fUseHpDrugCD = value;
		}
	}

	public static float FuserMpDrugCD
	{
		get
		{
			return AutoPlayerData.m_fUseMpDrugCD;
		}
		set
		{
			AutoPlayerData.m_fUseMpDrugCD = value;
		}
	}

	public static bool isThereNewChatMsg
	{
		get
		{
			return AutoPlayerData.m_isThereNewChatMsg;
		}
		set
		{
			AutoPlayerData.m_isThereNewChatMsg = value;
		}
	}

	public static bool IsthereEnoughHPDrug
	{
		get
		{
			return AutoPlayerData.m_isThereEnoughHPDrug;
		}
		set
		{
			AutoPlayerData.m_isThereEnoughHPDrug = value;
		}
	}

	public static bool IsthereEnoughMPDrug
	{
		get
		{
			return AutoPlayerData.m_isThereEnoughMPDrug;
		}
		set
		{
			AutoPlayerData.m_isThereEnoughMPDrug = value;
		}
	}

	public static bool isNeedToGoBackToMainChat
	{
		get
		{
			return AutoPlayerData.m_isNeedToGoBackToMainChat;
		}
		set
		{
			AutoPlayerData.m_isNeedToGoBackToMainChat = value;
		}
	}

	public static float LastChangeBatchTime
	{
		get
		{
			return AutoPlayerData.m_fLastChangeBatchTime;
		}
		set
		{
			AutoPlayerData.m_fLastChangeBatchTime = value;
		}
	}

	public static float LastSerchNameTime
	{
		get
		{
			return AutoPlayerData.m_fLastSerchNameTime;
		}
		set
		{
			AutoPlayerData.m_fLastSerchNameTime = value;
		}
	}

	public static bool OldAutoStatusBeforInCopyScene
	{
		get
		{
			return AutoPlayerData.m_OldAutoStatusBeforInCopyScene;
		}
		set
		{
			AutoPlayerData.m_OldAutoStatusBeforInCopyScene = value;
		}
	}

	public static bool IsBreakAutoInCopyScene
	{
		get
		{
			return AutoPlayerData.m_IsBreakAutoInCopyScene;
		}
		set
		{
			AutoPlayerData.m_IsBreakAutoInCopyScene = value;
		}
	}

	/// <summary>
	/// A null assignment is stored as given; only the initial value is an empty string.
	/// </summary>
	public static string PersonalChatInput
	{
		get
		{
			return AutoPlayerData.m_PersonalChatInPut;
		}
		set
		{
			AutoPlayerData.m_PersonalChatInPut = value;
		}
	}

	public static bool IsPersonalChatWithSomeone
	{
		get
		{
			return AutoPlayerData.m_IsPersonalChatWithSomeone;
		}
		set
		{
			AutoPlayerData.m_IsPersonalChatWithSomeone = value;
		}
	}

	public static bool IsNeedPushMasterQuestion
	{
		get
		{
			return AutoPlayerData.m_IsNeedPushMasterQuestion;
		}
		set
		{
			AutoPlayerData.m_IsNeedPushMasterQuestion = value;
		}
	}

	public static bool IsNeedShowZhuYuanRed
	{
		get
		{
			return AutoPlayerData.m_IsNeedShowZhuYuanRed;
		}
		set
		{
			AutoPlayerData.m_IsNeedShowZhuYuanRed = value;
		}
	}

	public static bool IsNowToUnlockSecPassword
	{
		get
		{
			return AutoPlayerData.m_IsNowToUnlockSecPassword;
		}
		set
		{
			AutoPlayerData.m_IsNowToUnlockSecPassword = value;
		}
	}

	public static bool IsClickOpenUISecPassword
	{
		get
		{
			return AutoPlayerData.m_IsClickOpenUISecPassword;
		}
		set
		{
			AutoPlayerData.m_IsClickOpenUISecPassword = value;
		}
	}

	public static bool NeedToBackToBWPP
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToBWPP;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToBWPP = value;
		}
	}

	public static bool NeedShowJingJinRed
	{
		get
		{
			return AutoPlayerData.m_isNeedShowJingJinRed;
		}
		set
		{
			AutoPlayerData.m_isNeedShowJingJinRed = value;
		}
	}

	public static bool NeedToBackToFVE
	{
		get
		{
			return AutoPlayerData.m_isNeedToBackToFVE;
		}
		set
		{
			AutoPlayerData.m_isNeedToBackToFVE = value;
		}
	}

	public static int CurSelectedTalismanForFVE
	{
		get
		{
			return AutoPlayerData.m_CurSelectedTalismanForFVE;
		}
		set
		{
			AutoPlayerData.m_CurSelectedTalismanForFVE = value;
		}
	}

	/// <summary>
	/// Holds only the value last assigned; it is not checked against CurSelectedTalismanForFVE.
	/// </summary>
	public static int CurSelectedTalismanIndexForFVE
	{
		get
		{
			return AutoPlayerData.m_CurSelectedTalismanIndexForFVE;
		}
		set
		{
			AutoPlayerData.m_CurSelectedTalismanIndexForFVE = value;
		}
	}
}
