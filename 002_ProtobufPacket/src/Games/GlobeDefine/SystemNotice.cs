namespace Games.GlobeDefine
{
    /// <summary>
    /// Centre notices of the family and guild requests (Utils.CentreNotice ids), in the order the
    /// main player checks them.
    /// </summary>
    public enum SystemNotice
    {
        SystemNotice_Family_AnnounceIsNull = 0,
        SystemNotice_Family_AnnounceTooLong,
        SystemNotice_Family_AnnounceIsFilter,
        SystemNotice_CreateFamily_OpenSys,
        SystemNotice_CreateFamily_FamilyNameIsNull,
        SystemNotice_CreateFamily_FamilyNameTooLong,
        SystemNotice_FamilyOrGuild_Level,
        SystemNotice_CreateFamily_FamilyNeedTeam,
        SystemNotice_FamilyChief_CanNotLevelFamily,
        SystemNotice_JoinFamily_Level,
        SystemNotice_JoinFamily_HaveFamily,
        SystemNotice_YouNotHaveAuthority,
        SystemNotice_CreateGuild_GuildNameIsNull,
        SystemNotice_CreateGuild_GuildIsClose,
        SystemNotice_CreateGuild_InBigWorld,
        SystemNotice_CreateGuild_GuildNameTooLong,
        SystemNotice_CreateGuild_GuildNoticeIsNull,
        SystemNotice_CreateGuild_GuildNoticeTooLong,
        SystemNotice_CreateGuild_NotHaveEnoughLevel,
        SystemNotice_CreateGuild_CanNotCreateGuild,
        SystemNotice_JoinGuild_Level,
        SystemNotice_PenddingAuthenticate,
        SystemNotice_HaveGuild,
        SystemNotice_CanNotLeveGuild,
    }
}
