using System;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 聊天房间
/// </summary>
public class ChatRoom
{
    /// <summary>
    /// 房间id
    /// </summary>
    public int m_nRoomID;
    /// <summary>
    /// 房间类型
    /// </summary>
    public int m_nRoomType;
    /// <summary>
    /// 房间名称
    /// </summary>
    public String m_szRoomName;
    /// <summary>
    /// 聊天人数
    /// </summary>
    public int m_nMemberNum;
    /// <summary>
    /// 聊天冷却时间
    /// </summary>
    public int m_nRoomCD;
    //房间所有者id
    public String m_hostName;
    //房间所有者friendlyid
    public String m_fhostName;

    /// <summary>
    /// A room is valid when its id is zero or greater.
    /// </summary>
    public bool IsValid()
    {
        if (m_nRoomID < 0)
            return false;

        return true;
    }
}
