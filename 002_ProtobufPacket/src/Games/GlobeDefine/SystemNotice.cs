/*
 * Gives the centre notices of family and guild requests fixed string ids, so a refused request can
 * name its notice instead of passing a bare number.
 */
namespace Games.GlobeDefine
{
    /// <summary>
    /// Centre notices of the family and guild requests (Utils.CentreNotice ids), in the order the
    /// main player checks them.
    /// </summary>
    public enum SystemNotice
    {
        /// <summary>
        /// Most ids run one apart from 41040 to 41063. Each member needs an id of its own, since
        /// two members sharing one would show the same text.
        /// </summary>
        SystemNotice_Family_AnnounceIsNull = 41040,
        SystemNotice_Family_AnnounceTooLong = 41041,
        SystemNotice_Family_AnnounceIsFilter = 41042,
        SystemNotice_CreateFamily_OpenSys = 41043,
        SystemNotice_CreateFamily_FamilyNameIsNull = 41044,
        SystemNotice_CreateFamily_FamilyNameTooLong = 5,
        SystemNotice_FamilyOrGuild_Level = 41046,
        SystemNotice_CreateFamily_FamilyNeedTeam = 41047,
        SystemNotice_FamilyChief_CanNotLevelFamily = 41048,
        SystemNotice_JoinFamily_Level = 41049,
        SystemNotice_JoinFamily_HaveFamily = 41050,
        SystemNotice_YouNotHaveAuthority = 41051,
        SystemNotice_CreateGuild_GuildNameIsNull = 41052,
        SystemNotice_CreateGuild_GuildIsClose = 41053,
        SystemNotice_CreateGuild_InBigWorld = 41054,
        SystemNotice_CreateGuild_GuildNameTooLong = 41055,
        SystemNotice_CreateGuild_GuildNoticeIsNull = 41056,
        SystemNotice_CreateGuild_GuildNoticeTooLong = 41057,
        SystemNotice_CreateGuild_NotHaveEnoughLevel = 41058,
        SystemNotice_CreateGuild_CanNotCreateGuild = 41059,
        SystemNotice_JoinGuild_Level = 41060,
        SystemNotice_PenddingAuthenticate = 41061,
        /// <summary>
        /// The notice is picked by the cast number: (int)SystemNotice_HaveGuild gives 41062.
        /// </summary>
        SystemNotice_HaveGuild = 41062,
        SystemNotice_CanNotLeveGuild = 41063,
    }
}
