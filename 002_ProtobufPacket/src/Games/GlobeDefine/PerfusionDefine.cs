namespace Games.GlobeDefine
{
    /// <summary>
    /// Perfusion (灌注) level attributes. The attack group (PC, MC, PCB, MCB, DINGLI) and the
    /// defence group (MD, PD, PCC, MCC, HPB) are each in the order EquipPerfusion ranks them:
    /// a later member outranks every earlier one of its group.
    /// </summary>
    public enum PERFUSIONLEVELATTR_DEFINE
    {
        PERFUSIONLEVELATTR_PC = 0,      //物攻
        PERFUSIONLEVELATTR_MC,          //法攻
        PERFUSIONLEVELATTR_PCB,         //物爆
        PERFUSIONLEVELATTR_MCB,         //法爆
        PERFUSIONLEVELATTR_DINGLI,      //定力
        PERFUSIONLEVELATTR_MD,          //法防
        PERFUSIONLEVELATTR_PD,          //物防
        PERFUSIONLEVELATTR_PCC,         //物会
        PERFUSIONLEVELATTR_MCC,         //法会
        PERFUSIONLEVELATTR_HPB,         //气爆
    }

    /// <summary>
    /// The perfusion attribute type of an equip (Item.GetPAtype, Tab AttrType): the numbers of
    /// PerfusionEquipAttrType.
    /// </summary>
    public enum PERFUSIONATTR_TYPE
    {
        PERFUSIONATTR_NONE = (int)PerfusionEquipAttrType.PAType_None,
        PERFUSIONATTR_PHYC = (int)PerfusionEquipAttrType.PAType_Attack,
    }

    /// <summary>
    /// Quality of a perfusion stone (Tab_CommonItem.Quality): jade adds 1 level, radiant 3, dodcade 10.
    /// </summary>
    public enum EQUIP_QUALITY_TYPE
    {
        EQT_JADE = 1,           //翡翠
        EQT_RADIANTGRADE,       //璀璨
        EQT_DODCADE,            //十全
    }

    /// <summary>
    /// String dictionary ids of the perfusion window: its notices, and its help text for each
    /// profession (MSG_ID_PERFUSION_HELP_*, Utils.HelpTips).
    /// </summary>
    public enum MsgID
    {
        MSG_ID_UNOPEN = 41020,
        MSG_ID_PERFUSION_NO_ATTRS = 41021,
        MSG_ID_CANOT_ADD_DIFF = 41022,
        MSG_PERFUSION_ATTR_EXIST = 41023,
        MSG_MAX_PERFUSED = 41024,
        MSG_NO_TOOLS = 41025,
        MSG_MAX_TOOLS = 41026,
        MSG_ID_PERFUSION_FULL_LEVEL = 41027,
        MSG_ID_NO_PERFUSED_ATTR = 41028,
        MSG_CANNOT_CLEAR = 41029,
        MSG_ID_LINGYU_NOT_ENOUGH = 41030,
        MSG_ID_PERFUSION_HELP_QINGYUN = 41031,
        MSG_ID_PERFUSION_HELP_TIANYIN = 41032,
        MSG_ID_PERFUSION_HELP_GUIWANG = 41033,
        MSG_ID_PERFUSION_HELP_HEHUAN = 41034,
    }

    /// <summary>
    /// Player level below which the perfusion click does nothing.
    /// </summary>
    public enum EQUIPDIGIT_NEEDLV
    {
        NEEDLV_LEVEL = 0,
    }
}
