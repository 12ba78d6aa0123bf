using System.Collections.Generic;
using ProtobufPacket;

public class GC_GUILDWAR_RESULT_Handler
{
    /// <summary>The last guild war result with its per-member statistics, for the result window.</summary>
    public static GuildWarResult LastResult = new GuildWarResult();

    /// <summary>
    /// The guild war result (0 lost, 1 won, 2 draw), its reward and each member's statistics;
    /// a member's rank is by score among the members of the same guild. The result window opens.
    /// </summary>
    public static void ReceivePacket(GC_GUILDWAR_RESULT packet)
    {
        GuildWarResult result = new GuildWarResult();
        result.m_nResult = packet.result;
        result.m_nRewardID = packet.rewardid;
        for (int i = 0; i < packet.memberguid.Count; i++)
        {
            GuildWarMemberStatistic member = new GuildWarMemberStatistic();
            member.m_Guid = packet.memberguid[i];
            member.m_szName = i < packet.memberName.Count ? packet.memberName[i] : string.Empty;
            member.m_GuildGuid = i < packet.memberguildguid.Count ? packet.memberguildguid[i] : ulong.MaxValue;
            member.m_nScore = i < packet.memberscore.Count ? packet.memberscore[i] : 0;
            member.m_nCapture = i < packet.membercapture.Count ? packet.membercapture[i] : 0;
            member.m_nCollect = i < packet.membercollect.Count ? packet.membercollect[i] : 0;
            member.m_nKill = i < packet.memberkill.Count ? packet.memberkill[i] : 0;
            result.m_MemberStatisticList.Add(member);
        }

        Dictionary<ulong, List<GuildWarMemberStatistic>> byGuild = new Dictionary<ulong, List<GuildWarMemberStatistic>>();
        foreach (GuildWarMemberStatistic member in result.m_MemberStatisticList)
        {
            if (!byGuild.ContainsKey(member.m_GuildGuid))
            {
                byGuild[member.m_GuildGuid] = new List<GuildWarMemberStatistic>();
            }
            byGuild[member.m_GuildGuid].Add(member);
        }
        foreach (List<GuildWarMemberStatistic> members in byGuild.Values)
        {
            List<GuildWarMemberStatistic> sorted = result.SortMemberStatisticByScore(new List<GuildWarMemberStatistic>(members));
            for (int i = 0; i < sorted.Count; i++)
            {
                sorted[i].m_nRank = i + 1;
            }
        }

        LastResult = result;
        UIManager.ShowUI(UIInfo.GuildWarResult);
    }
}
