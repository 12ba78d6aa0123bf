/*
 * Holds a guild war outcome and per-member statistics, with helpers that sort a statistics list in
 * place, highest first.
 */
using System.Collections.Generic;

public class GuildWarResult
{
	public int m_nResult;				// 结果 0输 1赢 2平
	public int m_nRewardID;				// 奖励DataID
	public List<GuildWarMemberStatistic> m_MemberStatisticList = new List<GuildWarMemberStatistic>();	// 公会战个人统计数据列表

	public GuildWarResult()
	{
	}

	public void CleanUp()
	{
		// CleanUp sets -1 for result and reward, while a new instance holds 0 until CleanUp is
		// called.
		m_nResult = -1;
		m_nRewardID = -1;
		m_MemberStatisticList.Clear();
	}

	// 按积分排序
	public List<GuildWarMemberStatistic> SortMemberStatisticByScore(List<GuildWarMemberStatistic> list)
	{
		// Sorting a copy and writing it back keeps the caller's list instance; for example, scores
		// 5, 9, 7 come back as 9, 7, 5. Members with equal scores may end up in any order.
		List<GuildWarMemberStatistic> averageList = new List<GuildWarMemberStatistic>(list);
		averageList.Sort(delegate(GuildWarMemberStatistic s1, GuildWarMemberStatistic s2)
		{
			return s2.m_nScore.CompareTo(s1.m_nScore);
		});

		list.Clear();
		foreach(GuildWarMemberStatistic member in averageList)
			list.Add(member);

		return list;
	}

	// 按杀敌数排序
	public List<GuildWarMemberStatistic> SortMemberStatisticByKill(List<GuildWarMemberStatistic> list)
	{
		// Uses the same copy, sort and write-back as the score sort, keyed on kills.
		List<GuildWarMemberStatistic> averageList = new List<GuildWarMemberStatistic>(list);
		averageList.Sort(delegate(GuildWarMemberStatistic s1, GuildWarMemberStatistic s2)
		{
			return s2.m_nKill.CompareTo(s1.m_nKill);
		});

		list.Clear();
		foreach(GuildWarMemberStatistic member in averageList)
			list.Add(member);

		return list;
	}
}

public class GuildWarMemberStatistic
{
	public ulong m_Guid = ulong.MaxValue;		// Guid
	public ulong m_GuildGuid = ulong.MaxValue;	// 公会Guid
	public string m_szName = string.Empty;				// 姓名
	public int m_nScore = 0;				// 得分
	public int m_nCapture = 0;				// 抢旗数
	public int m_nCollect = 0;				// 收集数
	public int m_nKill = 0;				// 杀人数
	public int m_nRank = 0;				// 本公会中的排名
}
