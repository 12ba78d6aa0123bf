using UnityEngine;

/// <summary>
/// 表示单个直播间的数据
/// </summary>
public class LiveShowRoom
{
    /// <summary>
    /// 直播间ID
    /// </summary>
    public int m_nRoomID;
    /// <summary>
    /// 直播间类型
    /// </summary>
    public int m_nRoomType;
    /// <summary>
    /// 直播间名称
    /// </summary>
    public string m_szRoomName;
    /// <summary>
    /// 直播间观看人数
    /// </summary>
    public int m_nMemberNum;
    /// <summary>
    /// 直播间创建时间
    /// </summary>
    public ulong m_nCreateTime;

    /// <summary>
    /// 主播ID
    /// </summary>
    public ulong m_hostGuid;
    /// <summary>
    /// 主播姓名
    /// </summary>
    public string m_hostName;
    /// <summary>
    /// 主播性别
    /// </summary>
    public int m_hostSex;
    /// <summary>
    /// 主播等级
    /// </summary>
    public int m_hostLevel;
    /// <summary>
    /// 主播VIP等级
    /// </summary>
    public int m_hostVIP;
    /// <summary>
    /// 主播职业
    /// </summary>
    public int m_hostProf;

    public LiveShowRoom()
    {
    }

    /// <summary>
    /// A room counts as usable only once both a non-negative ID and a real host GUID are set;
    /// ulong.MaxValue is the "no host" marker.
    /// </summary>
    public bool IsValid()
    {
        // Either condition alone invalidates the room, so a room with an ID but no host is still
        // rejected.
        if (m_nRoomID < 0 || m_hostGuid == ulong.MaxValue)
        {
            return false;
        }

        return true;
    }
}
