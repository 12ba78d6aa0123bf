namespace Games.GlobeDefine
{
    /// <summary>
    /// Activity ids of the activity windows (Tab_ActivityInfo ids). An activity that is a copy scene
    /// has its copy scene id (COPYSCENE_ID): CopySceneRootLogic looks the scene up by this id.
    /// The ids without a copy scene count on after ID_BWDRAGON.
    /// </summary>
    public enum ActivityID
    {
        MengJingHeYang = (int)COPYSCENE_ID.ID_MENGJINGHEYANG,
        YaoShouTuXi = (int)COPYSCENE_ID.ID_YAOSHOUTUXI,
        ACTIVITY_YAO_SHOU_TU_XI = (int)COPYSCENE_ID.ID_YAOSHOUTUXI,      // 妖兽突袭
        MogudongActive = (int)COPYSCENE_ID.ID_ZHENMOGUDONG,
        Couple_CopyScene = (int)COPYSCENE_ID.ID_COUPLE_COPYSCENE,

        ExamActive000 = (int)COPYSCENE_ID.ID_EXAM,
        ChuanGong = (int)COPYSCENE_ID.ID_CHUANGONG,
        Continuance = (int)COPYSCENE_ID.ID_SCENECIRCLE,
        GuildMis = (int)COPYSCENE_ID.ID_GUILDMIS,
        GuildWar = (int)COPYSCENE_ID.ID_GUILDWAR,
        MarryDaily = (int)COPYSCENE_ID.ID_MARRYDAILY,
        PoXiongZhou = (int)COPYSCENE_ID.ID_ELITENPCINFO,
        GuildNeedFire = (int)COPYSCENE_ID.ID_GUILDNEEDFIRE,
        GuildDragon = (int)COPYSCENE_ID.ID_GUILDDRAGON,
        PreMasterMission = (int)COPYSCENE_ID.ID_PREMASTER,
        MasterMission = (int)COPYSCENE_ID.ID_MASTER,
        ActivityMis = (int)COPYSCENE_ID.ID_ACTIVITYMIS,
        BWPVP = (int)COPYSCENE_ID.ID_BWPVP,
        BWBoss = (int)COPYSCENE_ID.ID_BWSCENEBOSS,
        BWDragon = (int)COPYSCENE_ID.ID_BWDRAGON,

        Arena,
        KuaFuLeiTai,
        Ency,
        GuildEscort,
        GuildDeviateFromTheTrack,
        TaoTaHuaShen,
        ZhanMengDongKengFu,
        BWMoShenChengZhan,
        TianDiZuiFeng,
        ShouShen,
        ACTIVITY_SHOUSHENG = ShouShen,                              // 兽神之潭
        PKOnline,
        PKOffline,
        ChallBoss = PKOffline,                                      // the offline arena: its challenges (PVEData) are counted under this name
        MryUtTime,
        ACTIVITY_ID_NORMAL_LIJING_MONSTER,                          // 理境怪物
        ACTIVITY_ID_NORMAL_LIZHENG_MONSTER,                         // 理争怪物
        ACTIVITY_GUILDWARFARSIDEWAY,
        ACTIVITY_WENDING,                                           // 问鼎战神塔
        ACTIVITY_TOWERREIVEL,                                       // 战神塔
        ACTIVITY_FAMILY_FINAL,
        ACTIVITY_ID_CHUANGONG = ChuanGong,
        ACTIVITY_ID_GUILDWAR = GuildWar,
        ACTIVITY_ID_SHITULUCHENG = MasterMission,                   // 师徒历程
    }

    /// <summary>
    /// Activity ids as the main player's activity requests name them (same numbers as ActivityID).
    /// </summary>
    public enum ACTIVITY_ID
    {
        GUILD_WAR = (int)ActivityID.GuildWar,
    }
}
