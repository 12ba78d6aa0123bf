/*
 * Plain data holder for one team slot, filled field by field through its properties. The
 * constructor runs CleanUp, so a new member starts as an empty slot. CleanUp puts every field back
 * to its "nothing" value: both guids go to ulong.MaxValue, ids and visuals go to -1, and numbers
 * go to 0. IsValid tells an empty slot from a filled one by the guid alone.
 */
using System;
using UnityEngine;

/// <summary>
/// One slot of the team (or of its applicant list): who the member is, how he looks, where he is
/// and whether he is online. An empty slot has guid ulong.MaxValue.
/// </summary>
public class TeamMember
{
    private ulong m_Guid;
    private string m_MemberName;
    private int m_Level;
    private int m_Profession;
    private int m_Sex;
    private int m_HP;
    private int m_MaxHP;
    // 0 online, 1 following, 2 away/offline (TEAM_MEMBER_STATE)
    private int m_MemberState;
    private int m_SceneClassID;
    private int m_SceneInstID;
    private Vector3 m_ScenePos;
    private int m_VipLevel;
    /// <summary>
    /// CleanUp resets this to ulong.MaxValue, not 0, so code that tests for an unset family guid
    /// must compare against that value.
    /// </summary>
    private ulong m_FamilyGuid;
    private int m_BodyId;
    private int m_FaceId;
    private int m_HairId;
    private int m_WeaponId;
    private int m_TalismanId;
    private int m_WeaponRefineVisual;
    private int m_WeaponPolishVisual;
    private int m_BodyColorVisuial;
    private int m_TeamJob;
    // 0 player, 1 mercenary (ObjManager.TargetType.TARGET_MERCREAN)
    private int m_MemType;

    public TeamMember()
    {
        // With CleanUp run here, a new TeamMember reports IsValid false until a real Guid is set.
        CleanUp();
    }

    public void CleanUp()
    {
        // After this call m_MemberState is 0 (online) and m_MemType is 0 (player), so a cleared
        // slot looks like an online player; callers should test IsValid before reading those
        // fields.
        m_Guid = ulong.MaxValue;
        m_MemberName = string.Empty;
        m_Level = 0;
        m_Profession = -1;
        m_Sex = 0;
        m_HP = 0;
        m_MaxHP = 0;
        m_MemberState = 0;
        m_SceneClassID = -1;
        m_SceneInstID = -1;
        m_ScenePos = Vector3.zero;
        m_VipLevel = 0;
        m_FamilyGuid = ulong.MaxValue;
        // Appearance ids and visuals use -1 for none, so a cleared slot carries no model parts.
        m_BodyId = -1;
        m_FaceId = -1;
        m_HairId = -1;
        m_WeaponId = -1;
        m_TalismanId = -1;
        m_WeaponRefineVisual = -1;
        m_WeaponPolishVisual = -1;
        m_BodyColorVisuial = -1;
        m_TeamJob = -1;
        m_MemType = 0;
    }

    public bool IsValid()
    {
        // No other field is checked, so setting Guid to any other value makes the slot count as
        // filled, even if the rest is still cleared.
        return m_Guid != ulong.MaxValue;
    }

    /// <summary>
    /// A member above the level cap of the first life (rebirth level) is shown in the samsara
    /// colour.
    /// </summary>
    public bool IsSamsara()
    {
        int samsara = 0;
        int level = 0;
        // CalcSamsara splits the total level into a samsara count and a level within that life;
        // only the count is used here.
        Utils.CalcSamsara(m_Level, ref samsara, ref level);
        return samsara > 0;
    }

    /// <summary>
    /// The setters do no checks, and setting Guid to ulong.MaxValue empties the slot as far as
    /// IsValid is concerned.
    /// </summary>
    public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
    public string MemberName { get { return m_MemberName; } set { m_MemberName = value; } }
    public int Level { get { return m_Level; } set { m_Level = value; } }
    public int Profession { get { return m_Profession; } set { m_Profession = value; } }
    public int Sex { get { return m_Sex; } set { m_Sex = value; } }
    public int HP { get { return m_HP; } set { m_HP = value; } }
    public int MaxHP { get { return m_MaxHP; } set { m_MaxHP = value; } }
    public int MemberState { get { return m_MemberState; } set { m_MemberState = value; } }
    public int SceneClassID { get { return m_SceneClassID; } set { m_SceneClassID = value; } }
    public int SceneInstID { get { return m_SceneInstID; } set { m_SceneInstID = value; } }
    public Vector3 ScenePos { get { return m_ScenePos; } set { m_ScenePos = value; } }
    public int VipLevel { get { return m_VipLevel; } set { m_VipLevel = value; } }
    public ulong FamilyGuid { get { return m_FamilyGuid; } set { m_FamilyGuid = value; } }
    public int BodyId { get { return m_BodyId; } set { m_BodyId = value; } }
    public int FaceId { get { return m_FaceId; } set { m_FaceId = value; } }
    public int HairId { get { return m_HairId; } set { m_HairId = value; } }
    public int WeaponId { get { return m_WeaponId; } set { m_WeaponId = value; } }
    public int TalismanId { get { return m_TalismanId; } set { m_TalismanId = value; } }
    public int WeaponRefineVisual { get { return m_WeaponRefineVisual; } set { m_WeaponRefineVisual = value; } }
    public int WeaponPolishVisual { get { return m_WeaponPolishVisual; } set { m_WeaponPolishVisual = value; } }
    public int BodyColorVisuial { get { return m_BodyColorVisuial; } set { m_BodyColorVisuial = value; } }
    public int TeamJob { get { return m_TeamJob; } set { m_TeamJob = value; } }
    public int MemType { get { return m_MemType; } set { m_MemType = value; } }
}
