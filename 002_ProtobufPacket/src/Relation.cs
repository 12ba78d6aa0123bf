/*
 * Holds one related player's data as plain fields behind get/set properties, with defaults that
 * mark it unset: guid ulong.MaxValue, profession -1, empty strings and zeros. IsValid judges a
 * relation by its guid alone. CopyFrom fills this instance from another in place, overwriting
 * values but keeping its own reward array and look object, so a holder can refresh one Relation
 * without replacing the reference.
 */
using System;

/// <summary>
/// One player of a social list (friend, black list, recent contact) as the server describes him:
/// identity, online state, friend points and the look shown in the personal space.
/// </summary>
public class Relation
{
    // Friend point milestones whose reward can be claimed (one flag each).
    public const int MAX_POINT_REWARD_NUM = 10;

    /// <summary>
    /// ulong.MaxValue is the unset marker that IsValid rejects, so a new Relation stays invalid
    /// until a real guid is assigned.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private string m_Name = string.Empty;
    private int m_Level = 0;
    /// <summary>
    /// -1 until the server sets it; IsValid does not look at it.
    /// </summary>
    private int m_Profession = -1;
    private int m_CombatNum = 0;
    // 0 offline, 1 online (RELATION_STATE_TYPE)
    private int m_State = 0;
    // Time of the last contact or of the last change, in server seconds.
    private uint m_TimeInfo = 0;
    private uint m_RelationPoint = 0;
    /// <summary>
    /// Allocated once here and never reassigned; the RelationPointRewards property hands out this
    /// same array with no setter, so callers change flags in place and CopyFrom writes into it
    /// element by element.
    /// </summary>
    private bool[] m_RelationPointRewards = new bool[MAX_POINT_REWARD_NUM];
    private string m_PernalSign = string.Empty;
    private string m_PersonalLHPUrl = string.Empty;
    private string m_MediumPersonalHPUrl = string.Empty;
    private string m_LargePersonalHPUrl = string.Empty;
    private string m_VoiceSignUrl = string.Empty;
    private string m_FriendBirthday = string.Empty;
    private int m_FriendSex = 0;
    private string m_FriendLocation = string.Empty;
    private int m_VipLevel = 0;
    private uint m_DelfriendTime = 0;
    private string m_LoverName = string.Empty;
    /// <summary>
    /// Starts at the same unset marker as m_Guid, but nothing in this class checks it.
    /// </summary>
    private ulong m_LoverGuid = ulong.MaxValue;
    private int m_MasterMissionCount = 0;
    private string m_GuildName = string.Empty;

    /// <summary>
    /// A public field whose object lives as long as the Relation; CopyFrom overwrites its members
    /// one by one instead of replacing the reference.
    /// </summary>
    public SpaceAvatarInfo m_AvatarInfo = new SpaceAvatarInfo();

    public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
    public string Name { get { return m_Name; } set { m_Name = value; } }
    public int Level { get { return m_Level; } set { m_Level = value; } }
    public int Profession { get { return m_Profession; } set { m_Profession = value; } }
    public int CombatNum { get { return m_CombatNum; } set { m_CombatNum = value; } }
    public int State { get { return m_State; } set { m_State = value; } }
    public uint TimeInfo { get { return m_TimeInfo; } set { m_TimeInfo = value; } }
    public uint RelationPoint { get { return m_RelationPoint; } set { m_RelationPoint = value; } }
    public bool[] RelationPointRewards { get { return m_RelationPointRewards; } }
    public string PernalSign { get { return m_PernalSign; } set { m_PernalSign = value; } }
    public string PersonalLHPUrl { get { return m_PersonalLHPUrl; } set { m_PersonalLHPUrl = value; } }
    public string MediumPersonalHPUrl { get { return m_MediumPersonalHPUrl; } set { m_MediumPersonalHPUrl = value; } }
    public string LargePersonalHPUrl { get { return m_LargePersonalHPUrl; } set { m_LargePersonalHPUrl = value; } }
    public string VoiceSignUrl { get { return m_VoiceSignUrl; } set { m_VoiceSignUrl = value; } }
    public string FriendBirthday { get { return m_FriendBirthday; } set { m_FriendBirthday = value; } }
    public int FriendSex { get { return m_FriendSex; } set { m_FriendSex = value; } }
    public string FriendLocation { get { return m_FriendLocation; } set { m_FriendLocation = value; } }
    public int VipLevel { get { return m_VipLevel; } set { m_VipLevel = value; } }
    public uint DelfriendTime { get { return m_DelfriendTime; } set { m_DelfriendTime = value; } }
    public string LoverName { get { return m_LoverName; } set { m_LoverName = value; } }
    public ulong LoverGuid { get { return m_LoverGuid; } set { m_LoverGuid = value; } }
    public int MasterMissionCount { get { return m_MasterMissionCount; } set { m_MasterMissionCount = value; } }
    public string GuildName { get { return m_GuildName; } set { m_GuildName = value; } }

    /// <summary>
    /// A relation names a player: its guid is neither 0 nor ulong.MaxValue.
    /// </summary>
    public bool IsValid()
    {
        // Example: a default Relation (guid ulong.MaxValue) and one whose guid was set to 0 are
        // both invalid, while a guid of 5 is valid.
        return m_Guid != ulong.MaxValue && m_Guid != 0;
    }

    /// <summary>
    /// Takes every value of src (the look and reward flags are copied, not shared).
    /// </summary>
    public void CopyFrom(Relation src)
    {
        // With a null source, every field keeps its current value and no error is raised.
        if (src == null)
        {
            return;
        }
        // Scalar and string values are assigned directly; strings are immutable, so sharing them
        // with src is harmless.
        m_Guid = src.m_Guid;
        m_Name = src.m_Name;
        m_Level = src.m_Level;
        m_Profession = src.m_Profession;
        m_CombatNum = src.m_CombatNum;
        m_State = src.m_State;
        m_TimeInfo = src.m_TimeInfo;
        m_RelationPoint = src.m_RelationPoint;
        // Bounded by both lengths. Both arrays are created with MAX_POINT_REWARD_NUM entries and
        // never replaced, so all 10 flags are copied. Writing into this array, rather than
        // assigning src's, keeps later changes to src's flags from showing up here.
        for (int i = 0; i < m_RelationPointRewards.Length && i < src.m_RelationPointRewards.Length; i++)
        {
            m_RelationPointRewards[i] = src.m_RelationPointRewards[i];
        }
        m_PernalSign = src.m_PernalSign;
        m_PersonalLHPUrl = src.m_PersonalLHPUrl;
        m_MediumPersonalHPUrl = src.m_MediumPersonalHPUrl;
        m_LargePersonalHPUrl = src.m_LargePersonalHPUrl;
        m_VoiceSignUrl = src.m_VoiceSignUrl;
        m_FriendBirthday = src.m_FriendBirthday;
        m_FriendSex = src.m_FriendSex;
        m_FriendLocation = src.m_FriendLocation;
        m_VipLevel = src.m_VipLevel;
        m_DelfriendTime = src.m_DelfriendTime;
        m_LoverName = src.m_LoverName;
        m_LoverGuid = src.m_LoverGuid;
        m_MasterMissionCount = src.m_MasterMissionCount;
        m_GuildName = src.m_GuildName;
        // Copies the seven look values shown, one by one, into this object's own m_AvatarInfo, so
        // later changes to src's look do not reach this relation.
        m_AvatarInfo.BodyId = src.m_AvatarInfo.BodyId;
        m_AvatarInfo.FaceId = src.m_AvatarInfo.FaceId;
        m_AvatarInfo.HairId = src.m_AvatarInfo.HairId;
        m_AvatarInfo.PlayerSex = src.m_AvatarInfo.PlayerSex;
        m_AvatarInfo.WeaponId = src.m_AvatarInfo.WeaponId;
        m_AvatarInfo.TalismanId = src.m_AvatarInfo.TalismanId;
        m_AvatarInfo.WeaponRefineVisual = src.m_AvatarInfo.WeaponRefineVisual;
    }
}
