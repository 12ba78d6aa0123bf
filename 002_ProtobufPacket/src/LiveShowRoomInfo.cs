using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;


/// <summary>
/// 直播间的信息
/// </summary>
public class LiveShowRoomInfo
{
    /// <summary>
    /// 本直播间ID
    /// </summary>
    public int m_nRoomID;
    /// <summary>
    /// 本直播间名字
    /// </summary>
    public string m_szRoomName;
    /// <summary>
    /// 本直播间创建时间
    /// </summary>
    public int m_CreateTime;
    /// <summary>
    /// 本次直播收到的鲜花数量
    /// </summary>
    public int m_nRoseNum;
    /// <summary>
    /// 本次直播收到的鸡蛋数量
    /// </summary>
    public int m_nEggNum;

    /// <summary>
    /// 房主信息
    /// </summary>
    public LiveShowRoomMember m_Host;
    /// <summary>
    /// 观众信息
    /// </summary>
    public List<LiveShowRoomMember> m_ViewerList;

    /// <summary>
    /// Runs CleanUp so every field holds its sentinel before any data arrives: room ID -1, host
    /// GUID ulong.MaxValue.
    /// </summary>
    public LiveShowRoomInfo()
    {
        CleanUp();
    }

    /// <summary>
    /// Resets to the empty state while reusing the existing host object and viewer list, so
    /// references held elsewhere stay attached to this room.
    /// </summary>
    public void CleanUp()
    {
        m_nRoomID = -1;
        m_szRoomName = string.Empty;
        m_CreateTime = 0;

        // The host is not re-created here and its fields are not reset, so a reused room keeps the
        // previous host's data until it is overwritten.
        if (null == m_Host)
        {
            m_Host = new LiveShowRoomMember();
        }
        
        if (null == m_ViewerList)
        {
            m_ViewerList = new List<LiveShowRoomMember>();
        }
        else
        {
            // Clears in place instead of allocating, so any code holding this list sees it empty
            // rather than keeping a stale copy.
            m_ViewerList.Clear();
        }

        m_nRoseNum = 0;
        m_nEggNum = 0;
    }

    /// <summary>
    /// Relies on m_Host being non-null, which the constructor guarantees through CleanUp.
    /// </summary>
    public bool IsValid()
    {
        if (m_nRoomID < 0 || m_Host.m_Guid == ulong.MaxValue)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Subclasses override this to report their kind; a plain room info always reports INVALID.
    /// </summary>
    virtual public LIVESHOW_ROOM_TYPE GetRoomType()
    {
        return LIVESHOW_ROOM_TYPE.INVALID;
    }
}

/// <summary>
/// 直播间成员信息基类
/// </summary>
public class LiveShowRoomMember
{
    /// <summary>
    /// 角色ID
    /// </summary>
    public ulong m_Guid;
    /// <summary>
    /// 角色名字
    /// </summary>
    public string m_szName;
    /// <summary>
    /// VIP级别
    /// </summary>
    public int m_nVIP;
    /// <summary>
    /// 职业
    /// </summary>
    public int m_nProfession;
    /// <summary>
    /// 等级
    /// </summary>
    public int m_nLevel;
    /// <summary>
    /// 性别
    /// </summary>
    public int m_nSex;

    public LiveShowRoomMember()
    {
        // ulong.MaxValue marks "no player", and IsValid checks for it; 0 would not serve, since it
        // is not tested anywhere.
        m_Guid = ulong.MaxValue;
        m_szName = string.Empty;
        m_nVIP = 0;
        m_nProfession = -1;
        m_nLevel = 0;
        m_nSex = -1;
    }

    public bool IsValid()
    {
        return m_Guid != ulong.MaxValue;
    }
}
