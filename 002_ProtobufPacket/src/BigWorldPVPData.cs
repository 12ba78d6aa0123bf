/*
 * Caches on the client the state of the big-world PVP preliminary and final stages as received in
 * GC_BIGWORLDPVP_PRE_RET_LIST packets. UpdateBWPPState overwrites the shared static fields and
 * refreshes the BWPPController window if it exists. The remaining helpers compute win counts and
 * streaks from the stored win flags and decide from config and server time whether the pre-match
 * or final UI should show.
 */
using Games.GlobeDefine;
using System;
using System.Collections.Generic;

public class BigWorldPVPData
{
	public class BWPPMatchInfo
	{
		/// <summary>
		/// ulong.MaxValue marks a record not yet filled from a packet.
		/// </summary>
		public ulong m_teamGuid = 18446744073709551615uL;

		public int m_group = -1;

		public int m_score = 0;

		public string m_teamName = string.Empty;

		public int m_lastGroup = -1;

		public int m_place = -1;

		public int m_placeInGroup = -1;

		/// <summary>
		/// Copies every field without has_ checks, so fields missing from the packet overwrite the
		/// old values with the packet defaults.
		/// </summary>
		public void CreateFromPacket(ProtobufPacket.BIGWORLDPVP_PRE_LIST_ITEM packet)
		{
			this.m_teamGuid = packet.guid;
			this.m_group = packet.group;
			this.m_score = packet.score;
			this.m_teamName = packet.name;
			this.m_lastGroup = packet.lastGroup;
			this.m_place = packet.place;
			this.m_placeInGroup = packet.placeForGroup;
		}
	}

	/// <summary>
	/// The server's state number is cast straight to this enum, so member order must match the
	/// server's numbering.
	/// </summary>
	public enum BWPPState
	{
		READY,
		PREPARE,
		VERIFY,
		SIGNUP,
		ACTIVE,
		AWARD,
		WAITFORREADY
	}

	public static BigWorldPVPData.BWPPState m_bwppState = BigWorldPVPData.BWPPState.WAITFORREADY;

	public static int m_bwppLeftMatchTimes = 0;

	public static BigWorldPVPData.BWPPMatchInfo m_bwppMatchInfo = new BigWorldPVPData.BWPPMatchInfo();

	public static BigWorldPVPData.BWPPMatchInfo m_bwppFirstTeam = new BigWorldPVPData.BWPPMatchInfo();

	public static BigWorldPVPData.BWPPMatchInfo m_bwppSecondTeam = new BigWorldPVPData.BWPPMatchInfo();

	public static BigWorldPVPData.BWPPMatchInfo m_bwppThirdTeam = new BigWorldPVPData.BWPPMatchInfo();

	public static List<BigWorldPVPData.BWPPMatchInfo> m_bwppMatchTeamList = new List<BigWorldPVPData.BWPPMatchInfo>();

	public static ulong m_bwppBeginMatchTime = 0uL;

	public static int m_bwppCurPage = 0;

	public static int m_bwppTotalPage = 0;

	public static List<int> m_bwppWinFlags = new List<int>();

	public static int m_bwppTureNum = 0;

	public static int m_bwppCurType = 0;

	public static bool m_bIsbwpvpFinal = false;

	public static void UpdateBWPPState(ProtobufPacket.GC_BIGWORLDPVP_PRE_RET_LIST packet)
	{
		// State and type are taken from every packet; there is no range check on the cast.
		BigWorldPVPData.m_bwppState = (BigWorldPVPData.BWPPState)packet.nowstate;
		BigWorldPVPData.m_bwppCurType = packet.rettype;
		if (packet.has_turnNum)
		{
			BigWorldPVPData.m_bwppTureNum = packet.turnNum;
		}
		// A packet with rettype 2 updates only the state, the type and the turn number, and keeps
		// the cached teams, lists and pages.
		if (packet.rettype != 2)
		{
			if (packet.has_self)
			{
				BigWorldPVPData.m_bwppMatchInfo.CreateFromPacket(packet.self);
			}
			if (packet.has_firstTeam)
			{
				BigWorldPVPData.m_bwppFirstTeam.CreateFromPacket(packet.firstTeam);
			}
			if (packet.has_secondTeam)
			{
				BigWorldPVPData.m_bwppSecondTeam.CreateFromPacket(packet.secondTeam);
			}
			if (packet.has_thirdTeam)
			{
				BigWorldPVPData.m_bwppThirdTeam.CreateFromPacket(packet.thirdTeam);
			}
			if (packet.has_leaveTimes)
			{
				BigWorldPVPData.m_bwppLeftMatchTimes = packet.leaveTimes;
			}
			// Reset first, so a packet without matchTime leaves 0 rather than an old time.
			BigWorldPVPData.m_bwppBeginMatchTime = 0uL;
			if (packet.has_matchTime)
			{
				BigWorldPVPData.m_bwppBeginMatchTime = packet.matchTime;
			}
			// Both lists are rebuilt from scratch on each full update. Page numbers, by contrast,
			// keep their old values when absent.
			BigWorldPVPData.m_bwppMatchTeamList.Clear();
			for (int i = 0; i < packet.finalList.Count; i++)
			{
				BigWorldPVPData.BWPPMatchInfo bWPPMatchInfo = new BigWorldPVPData.BWPPMatchInfo();
				bWPPMatchInfo.CreateFromPacket(packet.finalList[i]);
				BigWorldPVPData.m_bwppMatchTeamList.Add(bWPPMatchInfo);
			}
			BigWorldPVPData.m_bwppWinFlags.Clear();
			if (packet.has_page)
			{
				BigWorldPVPData.m_bwppCurPage = packet.page;
			}
			if (packet.has_totalpage)
			{
				BigWorldPVPData.m_bwppTotalPage = packet.totalpage;
			}
			for (int j = 0; j < packet.winFlags.Count; j++)
			{
				BigWorldPVPData.m_bwppWinFlags.Add((int)packet.winFlags[j]);
			}
		}
		if (null != UIControllerBase<BWPPController>.Instance())
		{
			UIControllerBase<BWPPController>.Instance().FreshWindow();
		}
	}

	/// <summary>
	/// bCalWin true counts flags above 0, false counts flags equal to 0. Negative flags count as
	/// neither. Example: [1,0,1,-1] gives 2 wins and 1 loss.
	/// </summary>
	public static int CalBWPPWinResult(bool bCalWin)
	{
		int num = 0;
		for (int i = 0; i < BigWorldPVPData.m_bwppWinFlags.Count; i++)
		{
			if (bCalWin)
			{
				if (BigWorldPVPData.m_bwppWinFlags[i] > 0)
				{
					num++;
				}
			}
			if (!bCalWin)
			{
				if (BigWorldPVPData.m_bwppWinFlags[i] == 0)
				{
					num++;
				}
			}
		}
		return num;
	}

	/// <summary>
	/// Returns the streak running at the end of the list. Example: [1,1,0,1,1] → 2. A negative flag
	/// neither extends nor breaks it: [1,-1,1] → 2.
	/// </summary>
	public static int CalBWPPContineWin()
	{
		int num = 0;
		for (int i = 0; i < BigWorldPVPData.m_bwppWinFlags.Count; i++)
		{
			if (BigWorldPVPData.m_bwppWinFlags[i] > 0)
			{
				num++;
			}
			else if (BigWorldPVPData.m_bwppWinFlags[i] == 0)
			{
				num = 0;
			}
		}
		return num;
	}

	public static string GetBWPPGradeName(int grade)
	{
		// Maps a grade to a fixed two-character string; any grade outside 0–5 gives an empty
		// string.
		switch (grade)
		{
		case 0:
			return "11";
		case 1:
			return "12";
		case 2:
			return "01";
		case 3:
			return "06";
		case 4:
			return "02";
		case 5:
			return "09";
		default:
			return string.Empty;
		}
	}

	public static bool IsShowBWPvPPreUI()
	{
		if (!GlobeVar._GameConfig.m_bOpenBWPP)
		{
			return false;
		}
		if (null == ObjManager.MainPlayer)
		{
			return false;
		}
		if (ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_BWPVPNeedLevel)
		{
			return false;
		}
		DateTime serverDateTime = Utils.GetServerDateTime();
		// DayOfWeek is cast to int, Sunday being 0, so BWPPOpenDay uses that numbering.
		if ((int)serverDateTime.DayOfWeek == GlobeVar._GameConfig.BWPPOpenDay)
		{
			// Builds an hhmm number, e.g. 09:05 → "0905" → 905, and compares it inclusively with
			// BWPPStartTime and BWPPEndTime, which use the same form.
			string text = serverDateTime.Hour.ToString("D2") + serverDateTime.Minute.ToString("D2");
			int num = -1;
			int.TryParse(text, out num);
			if (num >= GlobeVar._GameConfig.BWPPStartTime && num <= GlobeVar._GameConfig.BWPPEndTime)
			{
				return true;
			}
		}
		return false;
	}

	public static bool IsShowBWPvPFinalUI()
	{
		// Also needs m_bIsbwpvpFinal, which nothing in this class sets.
		return !(null == ObjManager.MainPlayer) && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_BWPVPNeedLevel && BigWorldPVPData.m_bIsbwpvpFinal;
	}

	public static string GetActiveIconName()
	{
		return StrDictionary.GetDicByID(7167);
	}

	public static bool IsBigWorldPVPOpenDay()
	{
		return (int)Utils.GetServerDateTime().DayOfWeek == GlobeVar._GameConfig.BWPPOpenDay;
	}
}
