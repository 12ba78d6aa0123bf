/*
 * Holds the guild catalog shown to the player, plus the two record types used by the guild code.
 * FamilyList.UpdateData turns the server's GC_FAMILY_RET_LIST, a set of parallel lists indexed by
 * guild position, into FamilyPreviewInfo entries and reorders them by name. FamilyMember is one
 * member record filled by Family.UpdateData; ulong.MaxValue as its GUID marks an invalid record,
 * and -1 marks an unset job or appearance value. FamilyPreviewInfo is one catalog row whose
 * maximum member count comes from a global constant rather than from the packet.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using ProtobufPacket;

/// <summary>
/// 仙盟型录数据
/// </summary>
public class FamilyList
{
    /// <summary>
    /// 型录中的仙盟容器
    /// </summary>
    private List<FamilyPreviewInfo> m_FamilyInfoList;

    public FamilyList()
    {
        // Runs CleanUp so the list exists before UpdateData reads it.
        CleanUp();
    }

    /// <summary>
    /// Reuses the existing list instance when there is one, so holders of FamilyInfoList see it
    /// emptied rather than keeping old entries.
    /// </summary>
    public void CleanUp()
    {
        if (m_FamilyInfoList == null)
        {
            m_FamilyInfoList = new List<FamilyPreviewInfo>();
        }
        m_FamilyInfoList.Clear();
    }

    /// <summary>
    /// The setter can replace the list outright; UpdateData and CleanUp then work on whatever list
    /// was assigned.
    /// </summary>
    public List<FamilyPreviewInfo> FamilyInfoList
    {
        get { return m_FamilyInfoList; }
        set { m_FamilyInfoList = value; }
    }

    public void UpdateData(GC_FAMILY_RET_LIST list)
    {
        // The list is cleared rather than reallocated before refilling, so a reference obtained
        // earlier from FamilyInfoList sees the new contents.
        m_FamilyInfoList.Clear(); 
        // familyGuid drives the loop; the other lists are read at the same index only when they
        // are long enough, otherwise the field keeps its default, for example null for FamilyName.
        for (int index = 0; index < list.familyGuid.Count;++index)
        {
            FamilyPreviewInfo info = new FamilyPreviewInfo();
            info.FamilyGuid = list.familyGuid[index];
            // Skipped entries still advance index, so later guilds keep reading their own
            // positions in the parallel lists.
            if (info.FamilyGuid == ulong.MaxValue)//跳过非法信息
                continue;
            if (index < list.familyName.Count)
                info.FamilyName = list.familyName[index];
            if (index < list.familyChiefName.Count)
                info.FamilyChiefName = list.familyChiefName[index];
            if (index < list.familyMemberNum.Count)
                info.FamilyCurMemberNum = list.familyMemberNum[index];
            if (index < list.familyCombat.Count)
                info.FamilyCombatValue = list.familyCombat[index];
            // FamilyLevel is not read from the packet and stays 0.
            m_FamilyInfoList.Add(info);
        }
        //仙盟型录按仙盟名排序
        FamilySort(m_FamilyInfoList);
    }
    
    /// <summary>
    /// 仙盟型录按名称排序
    /// </summary>
    static public List<FamilyPreviewInfo> FamilySort(List<FamilyPreviewInfo> dic)
    {
        if (dic == null)
        {
            return null;
        }
        // Sorts a copy, then clears the caller's list and refills it in that order, so the
        // argument is reordered in place while the return value is the separate sorted copy;
        // UpdateData ignores the return value. A null FamilyName compares as less than any name
        // and sorts first, and List.Sort is not stable, so equal names may swap.
        List<FamilyPreviewInfo> dicList = new List<FamilyPreviewInfo>(dic);
        
        dicList.Sort((FamilyPreviewInfo s1, FamilyPreviewInfo s2) =>
        {
            // string.Compare uses culture-sensitive comparison, so the order of names follows
            // the current culture.
            return string.Compare(s1.FamilyName, s2.FamilyName);
        });
        dic.Clear();
        foreach (FamilyPreviewInfo pair in dicList)
        {
            dic.Add(pair);
        }
        return dicList;
    }

}

public class FamilyMember
{
    /// <summary>
    /// ulong.MaxValue here is the invalid marker tested by IsValid.
    /// </summary>
    private ulong m_Guid;                       //成员Guid
    private string m_MemberName;                //成员名称		
	private int m_nVIP;                         //VIP等级
    private int m_nLevel;                       //等级
    private int m_nProfession;                  //职业
    /// <summary>
    /// -1 after CleanUp means no job was received; Family treats 0 as the chief and 5 as a reserve
    /// member.
    /// </summary>
    private int m_nJob;                  //职位
    private int m_nLastLogout;                  //登出时间
    private int m_nState;                       //在线状态（0:不在线，1:在线）
    private int m_nComBatVal;                   //成员战力
	private string m_PersonLocation;			//成员位置
	private int m_nSex;
	private bool m_bIsTempMember;				//是否是临时成员
	/// <summary>
	/// The -1 initializer is overwritten with 1 by CleanUp in the constructor, so new members start
	/// at 1.
	/// </summary>
	private int m_nIsPersonAllow = -1;				//是否同意私聊
	/// <summary>
	/// The appearance IDs from here down start at -1 and are not reset by CleanUp, so reusing an
	/// instance keeps its previous appearance values.
	/// </summary>
	private int m_nBodyId = -1;						//服装ID
	private int m_nFaceId = -1;						//脸ID
	private int m_nHairId = -1;						//头发ID
	private int m_nWeaponId = -1;						//武器ID
	private int m_TalismanId = -1;						//符兵ID
	private int m_WeaonRefineEffect = -1;
	private int m_nWeaponPolishVisuial = -1;//武器抛光特效表现ID
	private int m_BodyColorEffectVisual = -1;//身体发光特效


    public FamilyMember()
    {
      
        CleanUp();
    }

    /// <summary>
    /// Resets identity, rank and status fields; IsTempMember becomes true, so a member with no
    /// isTempMember entry in the packet counts as temporary.
    /// </summary>
    public void CleanUp()
    {
        m_Guid                = ulong.MaxValue;
        m_MemberName          = string.Empty;
        m_nVIP                = 0;
        m_nJob                = -1;
        m_nLevel              = 0;
        m_nLastLogout         = 0;
        m_nProfession         = 0;
        m_nState              = 0;
        m_nComBatVal          = 0;
		m_nSex				  = 0;
		m_bIsTempMember       = true;
		m_PersonLocation	  = string.Empty;
		m_nIsPersonAllow	  = 1;
    }

    /// <summary>
    /// Only the GUID decides validity, so a member with a name but the default GUID is still
    /// invalid.
    /// </summary>
    public bool IsValid()
    {
        return m_Guid != ulong.MaxValue;
    }

   
    public ulong Guid
    {
        get { return m_Guid; }
        set { m_Guid = value; }
    }

    public string MemberName
    {
        get { return m_MemberName; }
        set { m_MemberName = value; }
    }

	public int VIP
	{
		get { return m_nVIP; }
		set { m_nVIP = value; }
	}

    public int Level
    {
        get { return m_nLevel; }
        set { m_nLevel = value; }
    }

    public int Profession
    {
        get { return m_nProfession; }
        set { m_nProfession = value; }
    }

    public int Job
    {
        get { return m_nJob; }
        set { m_nJob = value; }
    }

    public int LastLogout
    {
        get { return m_nLastLogout; }
        set { m_nLastLogout = value; }
    }

    public int State
    {
        get { return m_nState; }
        set { m_nState = value; }
    }

    public int ComBatVal
    {
        get { return m_nComBatVal; }
        set { m_nComBatVal = value; }
    }

	public string PersonLocation
	{
		get { return m_PersonLocation; }
		set { m_PersonLocation = value; }
	}

	public int IsPersonAllow
	{
		get { return m_nIsPersonAllow; }
		set { m_nIsPersonAllow = value; }
	}

	public int BodyId
	{
		get { return m_nBodyId; }
		set { m_nBodyId = value; }
	}

	public int FaceId
	{
		get { return m_nFaceId; }
		set { m_nFaceId = value; }
	}

	public int HairId
	{
		get { return m_nHairId; }
		set { m_nHairId = value; }
	}

	public int WeaponId
	{
		get { return m_nWeaponId; }
		set { m_nWeaponId = value; }
	}

	public int TalismanId
	{
		get { return m_TalismanId; }
		set { m_TalismanId = value; }
	}

	
	public int Sex
	{
		get { return m_nSex; }
		set { m_nSex = value; }
	}

	public bool IsTempMember
	{
		get { return m_bIsTempMember; }
		set { m_bIsTempMember = value; }
	}

	public int WeaponRefineEffect
	{
		get { return m_WeaonRefineEffect; }
		set { m_WeaonRefineEffect = value; }
	}

	public int WeaponPolishVisual
	{
		get { return m_nWeaponPolishVisuial; }
		set { m_nWeaponPolishVisuial = value; }
	}

	public int BodyColorEffectVisual
	{
		get { return m_BodyColorEffectVisual; }
		set { m_BodyColorEffectVisual = value; }
	}
}

public class FamilyPreviewInfo
{
    private ulong m_FamilyGuid;                 //仙盟型录列表中，仙盟guid
    private string m_FamilyName;                //仙盟名称
    private int m_FamilyLevel;                  //仙盟等级
    private string m_FamilyChiefName;           //仙盟盟主
    private int m_FamilyCurMemberNum;           //仙盟成员当前数
    private int m_FamilyCombatValue;            //仙盟战斗力
    
   
    /// <summary>
    /// Sets nothing, so fields start at 0 and null, and FamilyName stays null unless the packet
    /// supplies it.
    /// </summary>
    public FamilyPreviewInfo()
    {

    }

    public ulong FamilyGuid
    {
        get { return m_FamilyGuid; }
        set { m_FamilyGuid = value; }
    }

    public string FamilyName
    {
        get { return m_FamilyName; }
        set { m_FamilyName = value; }
    }

    public int FamilyLevel
    {
        get { return m_FamilyLevel; }
        set { m_FamilyLevel = value; }
    }

    public string FamilyChiefName
    {
        get { return m_FamilyChiefName; }
        set { m_FamilyChiefName = value; }
    }

    public int FamilyCurMemberNum
    {
        get { return m_FamilyCurMemberNum; }
        set { m_FamilyCurMemberNum = value; }
    }

    public int FamilyCombatValue
    {
        get { return m_FamilyCombatValue; }
        set { m_FamilyCombatValue = value; }
    }

    /// <summary>
    /// Read-only and the same for every entry, taken from GlobeVar.FAMILY_MAX_MEMBER rather than
    /// from the packet.
    /// </summary>
    public int FamilyMaxMemberNum
    {
        get { return Games.GlobeDefine.GlobeVar.FAMILY_MAX_MEMBER; }
    }
}
