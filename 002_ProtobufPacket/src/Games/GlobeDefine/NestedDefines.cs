namespace Games.GlobeDefine
{
    /// <summary>
    /// Character defines: professions with the PROF_ prefix (the numbers of PROFESSION).
    /// </summary>
    public static class CharacterDefine
    {
        public enum PROFESSION
        {
            PROF_QINGYUN = (int)Games.GlobeDefine.PROFESSION.QINGYUN,
            PROF_TIANYIN = (int)Games.GlobeDefine.PROFESSION.TIANYIN,
            PROF_GUIWANG = (int)Games.GlobeDefine.PROFESSION.GUIWANG,
            PROF_HEHUAN = (int)Games.GlobeDefine.PROFESSION.HEHUAN,
        }
    }

    /// <summary>
    /// Skill defines of the skill window: skill class, subclass bits of Tab_SkillBase.SkillSubClass
    /// (passive is the PASSIVITY class as a bit), and how a skill is washed.
    /// </summary>
    public static class SkillDefine
    {
        public enum SKILL_CLASS
        {
            NORMAL_SKILL = 0,
        }

        public enum SKILL_SUBCLASS
        {
            PASSIVE = 0x100,
            XINGFA = 0x200,
        }

        public enum SKILL_WASH_TYPE
        {
            WASH_FREE = 0,
            WASH_ITEM,
        }
    }

    /// <summary>
    /// Equip table defines: wear positions of the equip pack (the numbers of EquipPackSlot; the
    /// talisman slot is the FABAO).
    /// </summary>
    public static class EquipTable
    {
        public enum eWearPos
        {
            RING = (int)EquipPackSlot.Slot_RING,
            NECKLACE = (int)EquipPackSlot.Slot_NECKLACE,
            AMULET = (int)EquipPackSlot.Slot_AMULET,
            FABAO = (int)EquipPackSlot.Slot_TALISMAN,
            JADE = (int)EquipPackSlot.Slot_JADE,
        }
    }

    /// <summary>
    /// Equip defines: equipment slots (the numbers of EquipPackSlot).
    /// </summary>
    public static class Equip
    {
        public enum EQUIPMENTSLOT
        {
            EQUIPMENTSLOT_TALISMAN = (int)EquipPackSlot.Slot_TALISMAN,
        }
    }

    /// <summary>
    /// Avatar model kinds: sex (the numbers of SEXTYPE) and the sword profession (QingYun).
    /// </summary>
    public static class AvatarModify
    {
        public enum MODEL_SEX_TPYE
        {
            MALE = (int)SEXTYPE.MALE,
        }

        public enum MODEL_PROFESSION_TYPE
        {
            SWORD = (int)PROFESSION.QINGYUN,
        }
    }

    /// <summary>
    /// Family member defines: jobs (the numbers of FAMILY_JOB).
    /// </summary>
    public static class FamilyMemberDef
    {
        public enum FamilyJob
        {
            FamilyJob_Chief = (int)FAMILY_JOB.CHIEF,
        }
    }

    /// <summary>
    /// Guild help kinds of a guild help request.
    /// </summary>
    public static class GuildHelp
    {
        public enum EGuildHelperType
        {
            ShenWu = 0,
        }
    }

    /// <summary>
    /// Tab_CharMount flags: IsInteractMount 1 is an interact (two-seat) mount.
    /// </summary>
    public static class ModelCharMount
    {
        public enum ENUM
        {
            isInteractMount_Yes = 1,
        }
    }

    /// <summary>
    /// Live show room kinds as LIVESHOW_ROOM_TYPE values: a talk room is a refine room.
    /// </summary>
    public static class ccLiveShowCommonDefine
    {
        public static class LSROOMTYPE
        {
            public const LIVESHOW_ROOM_TYPE LSROOMTYPE_TALK = LIVESHOW_ROOM_TYPE.REFINE;
        }
    }

    /// <summary>
    /// Live show room kinds as LIVESHOW_ROOM_TYPE values: a PK room is a duel room.
    /// </summary>
    public static class ROOM_TYPE
    {
        public const LIVESHOW_ROOM_TYPE ROOM_TYPE_PK = LIVESHOW_ROOM_TYPE.DUEL;
    }

    /// <summary>
    /// Device classes as DEVICE_CLASSIFY values: a port (poor) device is LOW.
    /// </summary>
    public static class EnumDevicesClassify
    {
        public const DEVICE_CLASSIFY DEVICE_PORT = DEVICE_CLASSIFY.LOW;
    }

    /// <summary>
    /// Invalid guid (ulong.MaxValue, as the guid checks of the objects use).
    /// </summary>
    public static class CommonDefine
    {
        public const ulong INVALID_GUID = ulong.MaxValue;
    }

    /// <summary>
    /// Mission param index of AskSetMisParam: param 0 marks the mission complete.
    /// </summary>
    public static class MisRequireParamType
    {
        public const int MISREQUIRE_MISCOMPLETE = 0;
    }

    /// <summary>
    /// Result of a refine, as the int the server sends.
    /// </summary>
    public static class Packet_RefineResult
    {
        public const int REFINE_RESULT_SUCCESS = 0;
    }

    /// <summary>
    /// Layer of a fake object made for the homeland camp (the fake object layer 16).
    /// </summary>
    public static class CampType
    {
        public const int CampType_Homeland = 16;
    }
}

namespace Games.GlobeDefine
{
    /// <summary>
    /// Region of the client as an InternationType value: CHINA is CN.
    /// </summary>
    public static class INTERNATION_TYPE
    {
        public const InternationType INTERNATION_CHINA = InternationType.CN;
    }

    /// <summary>
    /// Sell (region) type of the client as an InternationType value: NONE is the home region CN.
    /// </summary>
    public static class eSellType
    {
        public const InternationType NONE = InternationType.CN;
    }

    /// <summary>
    /// Layer of an avatar attachment's fake object (the fake object layer 16).
    /// </summary>
    public static class IAvatarAttachment
    {
        public const int AttachmentLayer = 16;
    }
}

namespace Games.GlobeDefine
{
    /// <summary>
    /// Object attributes: ATTR_END counts the main (combat) attributes of an equip, COMBATATTRTYPE
    /// up to COMBATATTR_MAXNUM (Item.GetMainAttr indexes).
    /// </summary>
    public static class Attr
    {
        public enum g_objAttr
        {
            ATTR_END = (int)COMBATATTRTYPE.COMBATATTR_MAXNUM,
        }
    }
}
