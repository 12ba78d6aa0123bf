/*
 * Flat holder of creation values, grouped by the kind of character that uses them. The constructor
 * calls CleanUp, so a new object and a reused one start from the same defaults: -1 for ids and
 * states, ulong.MaxValue for guids, zero for counts and levels, empty strings, and cleared lists.
 * BuildCommonBaseAttr overwrites only the common group from a _CHARBASEATTR; the player, npc,
 * fellow and zombie groups keep whatever values they already have.
 */
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// What a character is created from: filled by the GC_CREATE_* handlers (and, for the main player,
/// kept in PlayerData.CreateMainPlayerCache), then read by Obj_Char.Init and its subclasses.
/// -1 marks an id that is not set.
/// </summary>
public class Obj_Init_Data
{
    // common base attributes (_CHARBASEATTR)
    public int m_ServerID;
    /// <summary>
    /// Taken from the packet's dataId.
    /// </summary>
    public int m_RoleBaseID;
    public float m_fX;
    /// <summary>
    /// BuildCommonBaseAttr takes only X and Z from the packet, so m_fY keeps its earlier value, 0
    /// after CleanUp.
    /// </summary>
    public float m_fY;
    public float m_fZ;
    public int m_Force;
    public string m_StrName;
    public float m_fDir;
    public bool m_IsDie;
    public float m_fMoveSpeed;
    public int m_nCurLevel;
    public int m_nCurHp;
    public int m_nCurMp;
    public int m_nCurXp;
    public int m_nMaxHp;
    public int m_nMaxMp;
    public int m_nMaxXp;
    public int m_StealthLev;
    public bool m_bFlyStat;
    public float m_fFlyHeight;
    public int m_BindParent;
    /// <summary>
    /// The list is created once and only ever cleared or refilled, never replaced, so a reference
    /// to it sees later changes.
    /// </summary>
    public List<int> m_BindChildren = new List<int>();
    public bool m_bIsInCombat;
    public int m_ShowCombat;
    public List<int> m_EffectIdList = new List<int>();

    // scene of the main player
    public int m_SceneID;

    // player
    public ulong m_Guid;
    public int m_nProfession;
    public int m_nSexType;
    public string m_strTitleName;
    public int m_MountID;
    public int m_CurTitleID;
    public ulong m_GuildGuid;
    public ulong m_FamilyGuid;
    public ulong m_SwordTeamGuid;
    public ulong m_DigUpTheHatchetGuildGuid;
    public int m_BodyVisualId;
    public int m_WeaponVisualId;
    public int m_TalismanVisualId;
    public int m_FaceVisualId;
    public int m_HairVisualId;
    public int m_WeaponRefineVisual;
    public int m_WeaponPolishVisual;
    public int m_BodyColorEffectVisual;
    public int m_interactPartnerID;
    public int m_interactState;
    public int m_interactType;
    public int m_nPkState;
    public int m_nPkValue;
    public int m_nTransforId;
    public bool m_followState;
    public int m_TeamID;
    public bool m_IsTeamLeader;
    public int m_TeamBindParent;
    /// <summary>
    /// Like m_BindChildren, this list is cleared in place by CleanUp rather than replaced.
    /// </summary>
    public List<int> m_TeamBindChildren = new List<int>();
    public int m_VipLevel;
    public int m_VipCostLevel;
    public int m_RefineScore;
    public bool m_IsInSelfWildDuelList;
    public bool m_IsInMainPlayerDuelList;
    public int m_CombatEffect;
    public int m_LoverEffect;
    public string m_OriginalWorldName;
    public int m_nWorldId;
    public int m_TransStoneVisual;
    public int m_TransStoneId;
    public bool m_bIsPvPAudience;
    public bool m_bIsPvPAudience_FightA;
    public bool m_bIsPvPAudience_FightB;

    // npc
    public bool m_bNpcBornCreate;

    // fellow
    public int m_OwnerObjId;
    public ulong m_OwnerGuid;
    public int m_FellowStarLevel;

    // zombie player
    public int m_FollowTargetObjId;
    public int m_BWPvPEffigyIndex;

    public Obj_Init_Data()
    {
        // Field initialisers run before the constructor body, so the lists exist when CleanUp
        // clears them.
        CleanUp();
    }

    /// <summary>
    /// Resets every field for reuse. Some fields differ in their unset value, for example
    /// m_nPkState -1 but m_nPkValue 0, and m_VipCostLevel -1 but m_VipLevel 0.
    /// </summary>
    public void CleanUp()
    {
        m_ServerID = -1;
        m_RoleBaseID = -1;
        m_fX = 0.0f;
        m_fY = 0.0f;
        m_fZ = 0.0f;
        m_Force = -1;
        m_StrName = string.Empty;
        m_fDir = 0.0f;
        m_IsDie = false;
        m_fMoveSpeed = 0.0f;
        m_nCurLevel = 0;
        m_nCurHp = 0;
        m_nCurMp = 0;
        m_nCurXp = 0;
        m_nMaxHp = 0;
        m_nMaxMp = 0;
        m_nMaxXp = 0;
        m_StealthLev = -1;
        m_bFlyStat = false;
        m_fFlyHeight = 0.0f;
        m_BindParent = -1;
        m_BindChildren.Clear();
        m_bIsInCombat = false;
        m_ShowCombat = 0;
        m_EffectIdList.Clear();

        m_SceneID = -1;

        // Guids are unsigned and cannot be -1, so ulong.MaxValue marks them as unset.
        m_Guid = ulong.MaxValue;
        m_nProfession = -1;
        m_nSexType = -1;
        m_strTitleName = string.Empty;
        m_MountID = -1;
        m_CurTitleID = -1;
        m_GuildGuid = ulong.MaxValue;
        m_FamilyGuid = ulong.MaxValue;
        m_SwordTeamGuid = ulong.MaxValue;
        m_DigUpTheHatchetGuildGuid = ulong.MaxValue;
        m_BodyVisualId = -1;
        m_WeaponVisualId = -1;
        m_TalismanVisualId = -1;
        m_FaceVisualId = -1;
        m_HairVisualId = -1;
        m_WeaponRefineVisual = -1;
        m_WeaponPolishVisual = -1;
        m_BodyColorEffectVisual = -1;
        m_interactPartnerID = -1;
        m_interactState = -1;
        m_interactType = -1;
        m_nPkState = -1;
        m_nPkValue = 0;
        m_nTransforId = -1;
        m_followState = false;
        m_TeamID = -1;
        m_IsTeamLeader = false;
        m_TeamBindParent = -1;
        m_TeamBindChildren.Clear();
        m_VipLevel = 0;
        m_VipCostLevel = -1;
        m_RefineScore = 0;
        m_IsInSelfWildDuelList = false;
        m_IsInMainPlayerDuelList = false;
        m_CombatEffect = -1;
        m_LoverEffect = -1;
        m_OriginalWorldName = string.Empty;
        m_nWorldId = -1;
        m_TransStoneVisual = -1;
        m_TransStoneId = -1;
        m_bIsPvPAudience = false;
        m_bIsPvPAudience_FightA = false;
        m_bIsPvPAudience_FightB = false;

        m_bNpcBornCreate = false;

        m_OwnerObjId = -1;
        m_OwnerGuid = ulong.MaxValue;
        m_FellowStarLevel = 0;

        m_FollowTargetObjId = -1;
        m_BWPvPEffigyIndex = -1;
    }

    /// <summary>
    /// Copies the attributes every created character carries. A list is copied, not shared with
    /// the packet.
    /// </summary>
    public void BuildCommonBaseAttr(_CHARBASEATTR attr)
    {
        // A null attr leaves every field as it was; nothing is reset.
        if (null == attr)
        {
            return;
        }

        m_ServerID = attr.serverId;
        m_RoleBaseID = attr.dataId;
        m_fX = attr.posX;
        m_fZ = attr.posZ;
        m_Force = attr.curforce;
        m_StrName = attr.name;
        m_fDir = attr.facedir;
        m_IsDie = attr.isDie;
        m_fMoveSpeed = attr.movespeed;
        m_nCurLevel = attr.curLevel;
        m_nCurHp = attr.curHp;
        m_nCurMp = attr.curMp;
        m_nCurXp = attr.curXP;
        m_nMaxHp = attr.MaxHp;
        m_nMaxMp = attr.MaxMp;
        m_nMaxXp = attr.MaxXp;
        m_StealthLev = attr.stealthLeve;
        m_bFlyStat = attr.flystat;
        m_fFlyHeight = attr.height;
        m_BindParent = attr.bindparent;
        // Clearing first stops ids from an earlier fill from piling up; AddRange then copies the
        // packet's elements into this list.
        m_BindChildren.Clear();
        m_BindChildren.AddRange(attr.bindchildren);
        m_bIsInCombat = attr.isInCombat;
        m_ShowCombat = attr.showCombat;
        // Same clear-then-copy step as for the bind children.
        m_EffectIdList.Clear();
        m_EffectIdList.AddRange(attr.effectId);
    }
}
