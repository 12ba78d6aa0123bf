/*
 * Decides when to open the app-rating prompt for players on the AppStore channel, keeping
 * per-account progress in an AppScoreSaveData that is reloaded whenever the last logged-in account
 * changes. UpdateScoreTip checks the level, login-time and login-day conditions. CheckGoodItem
 * arms a delayed prompt when one of a fixed set of items is obtained, and a later UpdateScoreTip
 * call fires it after 30 seconds. Every prompt goes through ShowTip, which counts it, saves, and
 * opens the rating UI. OnClickGoToGiveScore marks the account as done, so no further prompts
 * follow.
 */
using UnityEngine;

public class AppScoreData
{
	private static bool m_bLoadData = false;

	/// <summary>
	/// Set only on the first LoadData of the process (-1 means unset). It is not reset when the
	/// account changes, so the 600-unit login delay is measured from that first load.
	/// </summary>
	private static int m_loginTime = -1;

	private static string m_curAccount = string.Empty;

	public static AppScoreSaveData m_data = new AppScoreSaveData();

	/// <summary>
	/// Neither this flag nor m_itemGetTime is saved, so an armed item prompt is lost when the game
	/// restarts.
	/// </summary>
	private static bool m_bWaitingTip = false;

	private static float m_itemGetTime = 0f;

	public static void UpdateScoreTip()
	{
		if (PlatformHelper.GetChannelName() != "AppStore" || !Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenAppScore)
		{
			return;
		}
		// Reloads when nothing is loaded yet or when another account has logged in since the last
		// load. Without this, one account's flags would be saved under another's name.
		if (!AppScoreData.m_bLoadData || AppScoreData.m_curAccount != PlayerPreferenceData.LastAccount)
		{
			if (!AppScoreData.LoadData())
			{
				return;
			}
			AppScoreData.m_bLoadData = true;
		}
		// ShowTip increments alreadyTipTime, so prompting stops once the count passes 5 or once
		// the player has gone to give a score.
		if (AppScoreData.m_data.bAlreadyGiveScore || AppScoreData.m_data.alreadyTipTime > 5)
		{
			return;
		}
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return;
		}
		// Below level 35 the newer-player rules apply. From 35 up, only the
		// five-distinct-login-days rule is used.
		if (mainPlayer.Level < 35)
		{
			if (!AppScoreData.m_data.bTip29Level)
			{
				// Example: at level 30, with more than 600 elapsed since m_loginTime, the level-29
				// prompt fires once and its flag keeps it from firing again.
				if (mainPlayer.Level >= 29 && GameManager.ServerAnsiTime - AppScoreData.m_loginTime > 600)
				{
					AppScoreData.m_data.bTip29Level = true;
					AppScoreData.ShowTip();
				}
			}
			else if (!AppScoreData.m_data.bTipDayLoginNewer)
			{
				// Fires only on a day other than the one recorded as the first login, again after
				// the 600 delay.
				int dayOfYear = Utils.GetServerDateTime().DayOfYear;
				if (AppScoreData.m_data.firstLoginDay > 0 && AppScoreData.m_data.firstLoginDay != dayOfYear && GameManager.ServerAnsiTime - AppScoreData.m_loginTime > 600)
				{
					AppScoreData.m_data.bTipDayLoginNewer = true;
					AppScoreData.ShowTip();
				}
			}
			// An active guide returns early and leaves m_bWaitingTip set, so the item prompt is
			// retried on a later call instead of being dropped.
			if (AppScoreData.m_bWaitingTip && Time.time - AppScoreData.m_itemGetTime > 30f)
			{
				if (NewGuide.gType != GUIDE_TYPE.TYPE_NONE)
				{
					return;
				}
				AppScoreData.m_bWaitingTip = false;
				AppScoreData.ShowTip();
			}
		}
		else if (!AppScoreData.m_data.bTipDayLoginOlder)
		{
			int dayOfYear2 = Utils.GetServerDateTime().DayOfYear;
			// Counts each distinct server day only once. Example: lastLoginDay -1, today 100 →
			// loginCount 1, which is saved; the fifth distinct day reaches 5 and prompts.
			if (AppScoreData.m_data.lastLoginDay != dayOfYear2)
			{
				AppScoreData.m_data.lastLoginDay = dayOfYear2;
				AppScoreData.m_data.loginCount++;
				if (AppScoreData.m_data.loginCount >= 5)
				{
					AppScoreData.m_data.bTipDayLoginOlder = true;
					AppScoreData.ShowTip();
				}
				else
				{
					AppScoreData.SaveData();
				}
			}
		}
	}

	public static void CheckGoodItem(int itemID)
	{
		if (PlatformHelper.GetChannelName() != "AppStore" || !Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenAppScore)
		{
			return;
		}
		if (!AppScoreData.m_bLoadData || AppScoreData.m_curAccount != PlayerPreferenceData.LastAccount)
		{
			if (!AppScoreData.LoadData())
			{
				return;
			}
			AppScoreData.m_bLoadData = true;
		}
		if (AppScoreData.m_data.bAlreadyGiveScore || AppScoreData.m_data.alreadyTipTime > 5)
		{
			return;
		}
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return;
		}
		if (mainPlayer.Level < 35)
		{
			if (AppScoreData.m_data.bTipGoodRewardNewer)
			{
				return;
			}
		}
		else
		{
			if (AppScoreData.m_data.bTipGoodRewardOlder)
			{
				return;
			}
			return;
		}
		// Only these item IDs arm the prompt. While a prompt is already waiting, a second item
		// does not re-arm it, so m_itemGetTime keeps the first item's time.
		if ((itemID == 13010 || itemID == 20000 || itemID == 20583 || itemID == 39500 || itemID == 23028 || itemID == 23029 || itemID == 20006 || itemID == 20587) && !AppScoreData.m_bWaitingTip)
		{
			AppScoreData.m_bWaitingTip = true;
			AppScoreData.m_itemGetTime = Time.time;
			if (mainPlayer.Level < 35)
			{
				// The flag is set in memory here. It is written to storage by the next SaveData,
				// such as the one inside ShowTip.
				AppScoreData.m_data.bTipGoodRewardNewer = true;
			}
			else
			{
				AppScoreData.m_data.bTipGoodRewardOlder = true;
			}
		}
	}

	public static void OnClickGoToGiveScore()
	{
		AppScoreData.m_data.bAlreadyGiveScore = true;
		AppScoreData.SaveData();
	}

	private static bool LoadData()
	{
		// If reading fails, a fresh default record is used instead.
		if (!UserConfigData.ReadAppScoreData(PlayerPreferenceData.LastAccount))
		{
			AppScoreData.m_data = new AppScoreSaveData();
		}
		AppScoreData.m_curAccount = PlayerPreferenceData.LastAccount;
		if (AppScoreData.m_loginTime < 0)
		{
			AppScoreData.m_loginTime = GameManager.ServerAnsiTime;
		}
		// A new program version clears the counters and the listed flags so the account can be
		// prompted again. The new version is recorded so this runs once per version.
		if (PlatformHelper.GetProgramVersion() != AppScoreData.m_data.lastProgramVersion)
		{
			AppScoreData.m_data.firstLoginDay = -1;
			AppScoreData.m_data.bAlreadyGiveScore = false;
			AppScoreData.m_data.bTipDayLoginNewer = false;
			AppScoreData.m_data.bTipGoodRewardOlder = false;
			AppScoreData.m_data.lastLoginDay = -1;
			AppScoreData.m_data.loginCount = 0;
			AppScoreData.m_data.alreadyTipTime = 0;
			AppScoreData.m_data.lastProgramVersion = PlatformHelper.GetProgramVersion();
		}
		// Records today as the first login day whenever it is unset, including right after a
		// version reset.
		if (AppScoreData.m_data.firstLoginDay < 0)
		{
			AppScoreData.m_data.firstLoginDay = Utils.GetServerDateTime().DayOfYear;
		}
		// Saves at once so the version reset and the first login day survive a restart. The method
		// always reports success.
		AppScoreData.SaveData();
		return true;
	}

	private static void SaveData()
	{
		// Writes under whichever account is in PlayerPreferenceData.LastAccount at call time.
		UserConfigData.SaveAppStoreData(PlayerPreferenceData.LastAccount);
	}

	private static void ShowTip()
	{
		// The count is incremented and saved before the UI opens, so a crash while showing still
		// counts toward the limit.
		AppScoreData.m_data.alreadyTipTime++;
		AppScoreData.SaveData();
		UIManager.ShowUI(UIInfo.AppGiveScore, null, null);
	}
}
