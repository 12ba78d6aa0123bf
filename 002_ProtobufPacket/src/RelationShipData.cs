using UnityEngine;
using Games;
using Games.Table;

/// <summary>
/// avatar信息
/// </summary>
public class SpaceAvatarInfo
{
    /// <summary>
    /// 身体资源ID   只记录可见资源，与玩家职业和性别有关
    /// </summary>
    private int m_nBodyId = -1;
    /// <summary>
    /// Body, face and hair ids start at -1 on a fresh instance. The setters store any value
    /// unchecked.
    /// </summary>
    public int BodyId
    {
        get { return m_nBodyId; }
        set { m_nBodyId = value; }
    }

    /// <summary>
    /// 头相资源ID，与玩家职业，性别有关
    /// </summary>
    private int m_nFaceId = -1;
    public int FaceId
    {
        get { return m_nFaceId; }
        set { m_nFaceId = value; }
    }

    /// <summary>
    /// 头发资源ID，与玩家职业，性别、风格有关
    /// </summary>
    private int m_nHairId = -1;
    public int HairId
    {
        get { return m_nHairId; }
        set { m_nHairId = value; }
    }
    ///玩家性别
    private int m_nPlayerSex = 0;
    /// <summary>
    /// Starts at 0, unlike the id properties, which start at -1.
    /// </summary>
    public int PlayerSex
    {
        get { return m_nPlayerSex; }
        set { m_nPlayerSex = value; }
    }

    /// <summary>
    /// 当前装备武器ID
    /// </summary>
    private int m_nWeaponId = -1;
    /// <summary>
    /// Weapon, talisman and refine visual ids also start at -1 until assigned.
    /// </summary>
    public int WeaponId
    {
        get { return m_nWeaponId; }
        set { m_nWeaponId = value; }
    }

    /// <summary>
    /// 当前装备符印ID
    /// </summary>
    private int m_TalismanId = -1;
    public int TalismanId
    {
        get { return m_TalismanId; }
        set { m_TalismanId = value; }
    }

    /// <summary>
    /// 武器精炼外观标识
    /// </summary>
    private int m_nWeaponRefineVisual = -1;
    public int WeaponRefineVisual
    {
        get { return m_nWeaponRefineVisual; }
        set { m_nWeaponRefineVisual = value; }
    }
}

/// <summary>
/// 好友或者黑名单数据结构
/// </summary>
public class RelationData
{
    ///玩家GUID
    public long m_Guid;
    ///玩家名称
    public string m_szName;
    ///玩家等级
    public int m_nLevel;
    /// 玩家vip等级
    public int m_nVipLevel;
    ///玩家职业
    public int m_nProfession;
    ///玩家战力
    public int m_nCombatNum;
    ///玩家状态 1在线 其他离线
    public int m_nState;
    public int m_timeInfotime;
    /// <summary>
    /// 亲密度
    /// </summary>
    public int m_relationPoint;
    /// <summary>
    /// 个性签名
    /// </summary>
    public string m_pernalSign;
    /// <summary>
    /// 自定义个人形象
    /// </summary>
    public string m_personalLHPUrl;
    /// <summary>
    /// 自定义个人形象
    /// </summary>
    public string m_mediumPersonalHPUrl;
    /// <summary>
    /// 自定义个人形象
    /// </summary>
    public string m_largePersonalHPUrl;
    /// <summary>
    /// 个性语音签名
    /// </summary>
    public string m_voiceSignUrl;
    /// <summary>
    /// 生日
    /// </summary>
    public string m_birthday;
    /// <summary>
    /// 性别
    /// </summary>
    public int m_friendSex;
    /// <summary>
    /// 聊天显示的位置信息
    /// </summary>
    public string m_friendLocation;
    /// <summary>
    /// 好友删除时间(如果断交超过30天进入黑名单)
    /// </summary>
    public int m_Delfriendtime;
    /// <summary>
    /// 情侣名称（为空时表示没有）
    /// </summary>
    public string m_loverName;
    /// <summary>
    /// 情侣的guid(为空时表示没有)
    /// </summary>
    public long m_loverGuid;
    /// <summary>
    /// 界面显示的avatar信息
    /// </summary>
    public SpaceAvatarInfo m_AvatarInfo = new SpaceAvatarInfo();
    /// <summary>    
    /// 师徒副本完成次数
    /// </summary>
    public int m_masterMissionCount;
}
