using System;
using Games.GlobeDefine;

// Other names the guild code uses for the rights of Games.GlobeDefine.GUILD_AUTHORITY. Each is a
// bit number of the job's authority mask (GC_GUILD_RET_INFO.guildAuthority, Guild.IsHaveAuthority),
// so every name below is the same bit as its GUILD_AUTHORITY counterpart. Bit 0 (JOIN) is also the
// right to accept quick joins (GuildManageLogic shows the quick-join switch for bit 0).

/// <summary>
/// Rights checked by the main player's guild requests.
/// </summary>
public enum GUILD_AUTHORITIE
{
    QUICKJOIN = GUILD_AUTHORITY.JOIN,
    KICK = GUILD_AUTHORITY.KICK,
    SETLEVEL = GUILD_AUTHORITY.LEVELUP,
    // The two rights below have no name of their own in GUILD_AUTHORITY: they take the first two
    // reserve bits.
    CHANGEJOBNAME = GUILD_AUTHORITY.RESERVE1,
    GUILDWAR_PRACTICE = GUILD_AUTHORITY.RESERVE2,
}

/// <summary>
/// Rights checked when vetting applicants, naming jobs and writing notices.
/// </summary>
public enum Guild_Authority
{
    Guild_Authority_Vetting = GUILD_AUTHORITY.JOIN,         // 审核
    Guild_Authority_Nomination = GUILD_AUTHORITY.CHANGE_JOB, // 任命
    Guild_Authority_Bulletins = GUILD_AUTHORITY.CHANGE_NOTICE, // 公告
}

/// <summary>
/// Guild jobs with the GUILD_JOB numbers (0 chief ... 5 reserve).
/// </summary>
public enum GUILD_MEMBER_JOB
{
    GUILD_MEMBER_JOB_CHIEF = GUILD_JOB.CHIEF,
    GUILD_MEMBER_JOB_VICE_CHIEF = GUILD_JOB.VICE_CHIEF,
    GUILD_MEMBER_JOB_TANG_ZHU = GUILD_JOB.TANGZHU,
    GUILD_MEMBER_JOB_ELITE = GUILD_JOB.ELITE,
    GUILD_MEMBER_JOB_MEMBER = GUILD_JOB.MEMBER,
    GUILD_MEMBER_JOB_RESERVE = GUILD_JOB.RESERVE,
    GUILD_MEMBER_JOB_MAX = GUILD_JOB.MAX,
}

/// <summary>
/// The job range the guild requests check: Guild_Job_Chief up to (not including) Guild_Job_MaxJob.
/// </summary>
public enum Guild_Job
{
    Guild_Job_Chief = GUILD_JOB.CHIEF,
    Guild_Job_MaxJob = GUILD_JOB.MAX,
}
