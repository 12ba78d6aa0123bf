namespace Games.GlobeDefine
{
	/// <summary>
	/// The rest of GlobeVar: nested enums and constants its callers name.
	/// </summary>
	public partial class GlobeVar
	{
		public const int SECONDS_IN_1MINUTE = 60;
		public const int SECONDS_IN_1HOUR = 60 * SECONDS_IN_1MINUTE;

		// gene item whose count the gene window shows
		public const int GENE_ITEM_3900 = 3900;

		// sex as the server sends it (same numbers as SEXTYPE)
		public enum SEX_TYPE
		{
			SEX_M = (int)SEXTYPE.MALE,
			SEX_F = (int)SEXTYPE.FEMALE,
		}

		// PlayerPreferenceData.SystemSoundEffect: 1 on, 0 off
		public enum SOUND_OPEN_FLAG
		{
			CLOSE = 0,
			OPEN = 1,
		}

		// the four professions, in the order of PROFESSION_DICNUM / PROFESSIONICON
		public enum PROFESSION
		{
			QINGYUN = (int)Games.GlobeDefine.PROFESSION.QINGYUN,
			TIANYIN,
			GUIWANG,
			HEHUAN,
			MAX,
		}

		// guilds the player may have asked to join at once
		public enum MyGuildPreserveInfo
		{
			MAX_GUILD_PRESERVE_COUNT = MAX_GUILD_PRESERVE,
		}

		// slot 0 of a team is the leader (GC_TEAM_SYNC_MEMBERINFO_Handler gives it job 0)
		public enum RAID_TEAM_JOB
		{
			RTJ_LEADER = 0,
			RTJ_MEMBER = 1,
		}

		// member state as TEAMMEMBERSTATE: 2 is dropped off line (the leave mark)
		public enum TEAM_MEMBER_STATE
		{
			TEAM_MEMBER_NORMAL = (int)TEAMMEMBERSTATE.TEAMMEMBER_STATE_NORMAL,
			TEAM_MEMBER_FOLLOW = (int)TEAMMEMBERSTATE.TEAMMEMBER_STATE_FOLLOW,
			TEAM_MEMBER_OFFLINE = (int)TEAMMEMBERSTATE.TEAMMEMBER_STATE_DROPLINE,
		}

		// perfusion attribute ids are combat attribute types
		public enum PROPERTY
		{
			PRO_NUM = (int)COMBATATTRTYPE.COMBATATTR_MAXNUM,
		}

		// inherited attribute ids are combat attribute types
		public enum AttrArea
		{
			ATTR_MAXCOUNT = (int)COMBATATTRTYPE.COMBATATTR_MAXNUM,
		}

		// a perfusion point is full at the highest perfusion level
		public enum PerfusionAttrLimitCriteria
		{
			Criteria_PfLv = PERFUSION_MAX_LEVEL,
		}
	}
}
