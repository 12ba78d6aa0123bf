/*
 * Holds the client's view of the current guild war clash: phase, remaining time, both guilds' rank
 * info, both sides' scores and per-scene status. UpdateDate fills it from a GC_GUILDWAR_RET_INFO
 * packet, UpdateGuildWarScore refreshes only the scores, and IsValid tells whether a full update
 * has arrived. The player's own side and the rival side are told apart by comparing guild guids
 * with GameManager.PlayerDataPool.GuildInfo.GuildGuid. CleanUp resets everything but keeps the
 * GuildWarRankInfo objects, so IsValid returns false afterwards.
 */
using System.Collections.Generic;

/// <summary>
/// 公会战阶段
/// </summary>
public class GuildWarClashInfo
{
	public int m_GuildWarPhase = 0;

	/// <summary>
	/// 当前阶段剩余时间，如果没有为0，根据当前的阶段客户端自己开始计时
	/// </summary>
	public ulong m_GuildWarTime = 0;

	/// <summary>
	/// 公会战信息，0表示自己的公会 1表示地方的公会
	/// </summary>
	public GuildWarRankInfo[] m_GuildWarInfo = new GuildWarRankInfo[2];

	/// <summary>
	/// 己方公会的公会积分
	/// </summary>
	public int m_SelfGuildWarScore = 0;
	/// <summary>
	/// 敌方公会积分
	/// </summary>
	public int m_RivalGuildWArScore = 0;

	/// <summary>
	/// 显示地图列表
	/// </summary>
	public List<GuildWarSceneData> m_SceneList = new List<GuildWarSceneData>();

	public GuildWarClashInfo()
	{
	}

	public void CleanUp()
	{
		m_GuildWarPhase = 0;
		for(int i = 0; i < m_GuildWarInfo.Length; ++i)
		{
			if(m_GuildWarInfo[i] != null)
			{
				m_GuildWarInfo[i].CleanUp();
			}
		}

		m_SceneList.Clear();
		m_SelfGuildWarScore = m_RivalGuildWArScore = 0;
		m_GuildWarTime = 0;

	}

	public void UpdateDate(ProtobufPacket.GC_GUILDWAR_RET_INFO packet)
	{
		m_GuildWarPhase = packet.phase;
		m_GuildWarTime = packet.time;

		// Rank info is copied only when the packet carries exactly two guids. Any other count
		// leaves the previous rank info and scores as they were.
		if(packet.guildguid.Count == m_GuildWarInfo.Length)
		{
			for(int i = 0; i < packet.guildguid.Count; ++i)
			{
				if(m_GuildWarInfo[i] == null)
					m_GuildWarInfo[i] = new GuildWarRankInfo();

				m_GuildWarInfo[i].m_Guid = packet.guildguid[i];
				m_GuildWarInfo[i].m_szName = packet.guildname[i];
				m_GuildWarInfo[i].m_fWinPercent = packet.winpercent[i];
				m_GuildWarInfo[i].m_nCombatValue = packet.combatvalue[i];
				m_GuildWarInfo[i].m_nRank = packet.rank[i];
				m_GuildWarInfo[i].m_nHistroyRank = packet.historyRank[i];
				// Each guid that is not the player's own guild writes the rival score, so the
				// order of the two entries does not matter.
				if(GameManager.PlayerDataPool.GuildInfo.GuildGuid == packet.guildguid[i])
				{
					// 自己公会的公会战积分
					m_SelfGuildWarScore = packet.score[i];
				}
				else
				{
					m_RivalGuildWArScore = packet.score[i];
				}
			}
		}

		// The scene list is rebuilt from scratch on every update, even when rank info was skipped.
		m_SceneList.Clear();

		// Scenes run to the shorter of the class id and instance id lists, and pairs with a
		// negative id are skipped. Each optional field is set only when its list reaches index i;
		// otherwise it keeps its default.
		for(int i = 0; i < packet.sceneClassID.Count && i < packet.sceneInstID.Count; ++i)
		{
			if(packet.sceneClassID[i] >=0 && packet.sceneInstID[i] >= 0)
			{
				GuildWarSceneData sceneData = new GuildWarSceneData();
				sceneData.m_SceneID = new SceneID(packet.sceneClassID[i], packet.sceneInstID[i]);
				if(packet.myGuildCenterFlag.Count > i)
					sceneData.myGuildCentre = packet.myGuildCenterFlag[i];
				if(packet.myGuildCommFlag.Count > i)
					sceneData.myGuildCommonFlag = packet.myGuildCommFlag[i];
				if(packet.myGuildPlayerCount.Count > i)
					sceneData.myGuildPlayerCount = packet.myGuildPlayerCount[i];
				if(packet.myGuildCombatVal.Count > i)
					sceneData.myGuildCombatVal = packet.myGuildCombatVal[i];
				if(packet.myGuildScore.Count > i)
					sceneData.myGuildScore = packet.myGuildScore[i];
				if(packet.rivalCenterFlag.Count > i)
					sceneData.rivalGuildCentre = packet.rivalCenterFlag[i];
				if(packet.rivalCommonFlag.Count > i)
					sceneData.rivalGuildComnmonFlag = packet.rivalCommonFlag[i];
				if(packet.rivalPlayerCount.Count > i)
					sceneData.rivalGuildPlayerCount = packet.rivalPlayerCount[i];
				if(packet.rivalCombatVal.Count > i)
					sceneData.rivalGuildCombatVal = packet.rivalCombatVal[i];
				if(packet.rivalScore.Count > i)
					sceneData.rivalGuildScore = packet.rivalScore[i];
                if (packet.sceneOpen.Count > i)
                    sceneData.sceneOpen = packet.sceneOpen[i];
				m_SceneList.Add(sceneData);
			}
		}

	}
	/// <summary>
	/// 刷新公会战得分
	/// </summary>
	/// <param name="packet"></param>
	public void UpdateGuildWarScore(ProtobufPacket.GC_GUILDWAR_SCORE packet)
	{

		// The packet names guilds A and B. When A is not the player's guild, B is taken as the
		// player's side.
		if(GameManager.PlayerDataPool.GuildInfo.GuildGuid == packet.guildAguid)
		{
			// 自己公会的公会战积分
			m_SelfGuildWarScore = packet.guildAscore;
			m_RivalGuildWArScore = packet.guildBscore;
		}
		else
		{
			m_SelfGuildWarScore = packet.guildBscore;
			m_RivalGuildWArScore = packet.guildAscore;
		}
	}

	/// <summary>
	/// 公会战数据是否有效
	/// </summary>
	/// <returns></returns>
	public bool IsValid()
	{
		// 如果阶数无效，则认为数据无效
		if(m_GuildWarPhase == 0)
			return false;

		for(int i = 0; i < m_GuildWarInfo.Length; ++i)
		{
			// An unset guid of ulong.MaxValue, as left by GuildWarRankInfo construction or by
			// CleanUp, makes the data invalid.
			if(m_GuildWarInfo[i] == null || m_GuildWarInfo[i].m_Guid == ulong.MaxValue)
				return false;
		}

		return true;
	}

	public static bool IsRedCamp ()
	{
		// Returns false when there is no main player.
		if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.Force == (int)Games.GlobeDefine.FORCE.RED)
			return true;

		return false;
	}

}

public class GuildWarRankInfo
{
	/// <summary>
	/// ulong.MaxValue marks an empty slot, which IsValid rejects.
	/// </summary>
	public ulong m_Guid = ulong.MaxValue;
	public string m_szName = string.Empty;
	public long m_nCombatValue = 0;        // 总战力
	public float m_fWinPercent = 0.0f;        // 胜率
	public int m_nScore = 0;            // 总积分
	public int m_nGroup = 0;            // 已经占领的分组数
	public int m_nRank = 0;				// 上一届公会战排名
    /// <summary>
    /// -1 is the default for no history rank, and CleanUp restores it.
    /// </summary>
    public int m_nHistroyRank = -1;     //历史最高排名
	public int m_nState = 0;				// 状态

	public GuildWarRankInfo()
	{
	}

	public void CleanUp()
	{
		m_Guid = ulong.MaxValue;
		m_szName = string.Empty;
		m_nCombatValue = 0;
		m_fWinPercent = 0.0f;
		m_nScore = 0;
		m_nGroup = 0;
		m_nRank = 0;
		m_nState = 0;
		m_nHistroyRank = -1;
	}



}
