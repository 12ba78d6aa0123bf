/*
 * Keeps the client's list of guild previews. UpdateData rebuilds it from a GC_GUILD_RET_LIST
 * packet whose fields are parallel lists matched by position in guildGuid. The static GuildSort
 * dedupes a list and reorders it in place by combat value. The constructor calls CleanUp, so the
 * list exists after construction unless it is replaced through the setter.
 */
using System.Collections.Generic;

public class GuildList
{
	private List<GuildPreviewInfo> m_GuildInfoList;
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public GuildList()
	{
		CleanUp();
	}
	
	/// <summary>
	/// 清空
	/// </summary>
	public void CleanUp()
	{
		if (m_GuildInfoList == null)
		{
			m_GuildInfoList = new List<GuildPreviewInfo>();
		}
		m_GuildInfoList.Clear();
	}

    public List<GuildPreviewInfo> GuildInfoList
    {
        get { return m_GuildInfoList; }
        set { m_GuildInfoList = value; }
    }
	/// <summary>
	/// 更新公会列表
	/// </summary>
	/// <param name="list"></param>
	public void UpdateData(ProtobufPacket.GC_GUILD_RET_LIST list)
	{
		m_GuildInfoList.Clear();
		
		// guildGuid drives the loop. Any other field list shorter than it leaves the later entries
		// at their defaults; for example, three guids with two names gives the third entry no
		// name.
		for ( int i=0; i < list.guildGuid.Count; ++i )
		{
			GuildPreviewInfo info = new GuildPreviewInfo();
			info.GuildGuid = list.guildGuid[i];
			
			if ( info.GuildGuid == ulong.MaxValue )
			{
				//接收异常的数据
				continue;
			}
			
			if (i < list.guildName.Count)
			{
				info.GuildName = list.guildName[i];
			}
			
			if (i < list.guildLevel.Count)
			{
				info.GuildLevel = list.guildLevel[i];
			}
			
			if (i < list.guildChiefName.Count)
			{
				info.GuildChiefName = list.guildChiefName[i];
			}
			
			if (i < list.guildChiefGuid.Count)
			{
				info.GuildChiefGuid = list.guildChiefGuid[i];
			}
			
			if (i < list.guildChiefProf.Count)
			{
				info.GuildChiefProfession = list.guildChiefProf[i];
			}
			
			if (i < list.guildMemberNum.Count)
			{
				info.GuildCurMemberNum = list.guildMemberNum[i];
			}
			
			if (i < list.guildCombat.Count)
			{
				info.GuildCombatValue = list.guildCombat[i];
			}
			
			if (i < list.isEnemyGuild.Count)
			{
				// Only the value 1 marks an enemy guild; any other value reads as false.
				info.IsEnemyGuild = (list.isEnemyGuild[i] == 1);
			}
			
			if (i < list.guildApplyNum.Count)
			{
				info.GuildCurApplyNum = list.guildApplyNum[i];
			}
            if (i < list.guildApplyMaxNum.Count)
			{
				info.GuildMaxApplyNum = list.guildApplyMaxNum[i];
			}

            if (i < list.guildVitality.Count)
            {
                info.GuildVitality = list.guildVitality[i];
            }

			m_GuildInfoList.Add(info);
		}
	}
 
    public static List<GuildPreviewInfo> GuildSort(List<GuildPreviewInfo> guidlist)
    {
        if (guidlist == null)
            return null;
		System.Collections.Generic.SortedDictionary<long, GuildPreviewInfo> sortdic = new System.Collections.Generic.SortedDictionary<long, GuildPreviewInfo>(new MySortL());
		
		System.Collections.Generic.List<ulong> list = new System.Collections.Generic.List<ulong>();
		
		foreach(GuildPreviewInfo member in guidlist)
		{
			// Duplicate guids are dropped, and the first occurrence is kept.
			if(list.Contains(member.GuildGuid))
				continue;
			
			list.Add(member.GuildGuid);
			// The key is the negated combat value, so 500 becomes -500, and the MySortL comparer
			// sets the order of the keys.
			sortdic.Add(-member.GuildCombatValue ,member );
			
		}
		
		 // The input list is cleared and refilled, so the returned list is the same instance the
		 // caller passed in.
		 guidlist.Clear();
		
			
		foreach(System.Collections.Generic.KeyValuePair< long, GuildPreviewInfo> kv in sortdic)
			guidlist.Add(kv.Value);
		
		return guidlist;
    }
 
}
