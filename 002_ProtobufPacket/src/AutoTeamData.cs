/*
 * Sends auto-team matching requests to the server and records the matching state locally without
 * waiting for a reply. One pair of methods covers general activity matching, another covers the
 * big-world copy scene. Helpers decide whether matching needs a confirmation and work out the
 * level range to request.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Runtime.CompilerServices;

public class AutoTeamData
{
	public static void EndAutoTeam()
	{
		// A targetID of -1 is the stop request. MatchType is cleared on the client right after
		// sending.
		new CG_ASK_AUTOTEAM_PAK
		{
			data = 
			{
				targetID = -1
			}
		}.SendPacket();
		GameManager.PlayerDataPool.MatchType = PlayerData.EMatchType.EMatch_None;
	}

	public static void BeginAutoTeam(int target, int scene, int grade, int min, int max, int qlv, int hlv, int glv, int tlv)
	{
		new CG_ASK_AUTOTEAM_PAK
		{
			data = 
			{
				targetID = target,
				sceneClassID = scene,
				difficulty = grade,
				minLevel = min,
				maxLevel = max,
				qyLv = qlv,
				hhfLv = hlv,
				gwLv = glv,
				tyLv = tlv
			}
		}.SendPacket();
		// Scene 218 is recorded as a festival match; every other scene counts as an activity
		// match.
		if (scene == 218)
		{
			GameManager.PlayerDataPool.MatchType = PlayerData.EMatchType.EMatch_Festival;
		}
		else
		{
			GameManager.PlayerDataPool.MatchType = PlayerData.EMatchType.EMatch_HuoDong;
		}
	}

	public static void BeginAutoTeam_BW(int nSceneID, int nGradeID, int nMinLv, int nMaxLv, int nTarget)
	{
		new CG_ASK_AUTOTEAM_BW_PAK
		{
			data = 
			{
				scene = nSceneID,
				grade = nGradeID,
				minLevel = nMinLv,
				maxLevel = nMaxLv,
				target = nTarget
			}
		}.SendPacket();
		// Scene and grade are kept for later use. EndAutoTeam_BW does not clear them.
		GameManager.PlayerDataPool.BigWorldCopySceneID = nSceneID;
		GameManager.PlayerDataPool.BigWorldCopySceneGrade = nGradeID;
	}

	public static void EndAutoTeam_BW()
	{
		new CG_ASK_AUTOTEAM_QUIT_BW_PAK().SendPacket();
	}

	public static bool NeedConfirmAutoTeam(Tab_TeamPlatform pTeamPlatf)
	{
		// True only for a non-null row whose SceneID is one of the listed five, with a non-zero
		// Grade, when the player has not yet been tipped for that SubActivity.
		return null != pTeamPlatf && (pTeamPlatf.SceneID == 8 || pTeamPlatf.SceneID == 15 || pTeamPlatf.SceneID == 7 || pTeamPlatf.SceneID == 52 || pTeamPlatf.SceneID == 96) && pTeamPlatf.Grade != 0 && !UserConfigData.IsAutoTeamAlreadyTip(pTeamPlatf.SubActivity);
	}

	public static void CalcAutoTeamMinMaxLevel(Tab_TeamPlatform table, ref int nMin, ref int nMax)
	{
		nMin = -1;
		nMax = -1;
		// A team already aimed at this SubActivity keeps its own level range. Otherwise the range
		// starts at 10 and Team.GetMaxLevel and is adjusted by Team.GetLv for the table's rules.
		// Both branches overwrite the initial -1 values.
		if (GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.TeamInfo.TargetId == table.SubActivity)
		{
			nMin = GameManager.PlayerDataPool.TeamInfo.MinLevel;
			nMax = GameManager.PlayerDataPool.TeamInfo.MaxLevel;
		}
		else
		{
			int lv = 10;
			int lv2 = Team.GetMaxLevel();
			lv = Team.GetLv(table.SubActivity, lv, table.MinLevel, true, table.IsAll == 1);
			lv2 = Team.GetLv(table.SubActivity, lv2, table.MinLevel, false, table.IsAll == 1);
			nMin = lv;
			nMax = lv2;
		}
	}

	public static bool IsInAnyAutoTeam()
	{
		// Covers both the general and the big-world matching paths.
		return GameManager.PlayerDataPool.AutoTeamState || GameManager.PlayerDataPool.IsForBigWorldCopyScene;
	}
}
