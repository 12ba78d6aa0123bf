/*
 * Holds the client's state of the chat room the player is in: its id, name, countdown, gift
 * totals, two host members and viewer list. CleanUp returns it to the empty state, and IsValid
 * reports whether a room is present.
 */
using Games.LogicObj;
using ProtobufPacket;
using System.Collections.Generic;


public class ChatRoomInfo
{
    public ChatRoomInfo()
    {
        CleanUp();
    }

    public int m_nRoomID = 0;           //聊天室ID
    public int m_nRoomType = 0;         //聊天室类型
    public string m_szRoomName = "";    //聊天室名称    
    public int m_nRoomCD = 0;           // 聊天室倒计时

    public int m_nGiftCount = 0;        //聊天室被送花总数（主）
    public int m_nFGiftCount = 0;       //聊天室被送花总数（副）

    public ChatRoomMember m_Host = null; //主持人
    public ChatRoomMember m_fHost = null;//副持人

    public List<ChatRoomMember> m_ViewerList = null;
    

    /// <summary>
    /// Room id -1, set by CleanUp and therefore by the constructor, marks no room; zero and above
    /// count as a room.
    /// </summary>
    public bool IsValid()
    {
        return (m_nRoomID >= 0);
    }

    public void CleanUp()
    {
        m_nRoomID = -1;
        m_szRoomName = string.Empty;
        m_nRoomCD = 0;
        m_nRoomType = 0;
        m_nGiftCount = 0;
        m_nFGiftCount = 0;

        // Existing member objects are kept as they are rather than replaced, and the viewer list
        // is emptied in place.
        if (m_Host == null)
        {
            m_Host = new ChatRoomMember();
        }

        if (m_fHost == null)
        {
            m_fHost = new ChatRoomMember();    
        }

        if (m_ViewerList == null)
        {
            m_ViewerList = new List<ChatRoomMember>();
        }
        else
        {
            m_ViewerList.Clear();
        }
    }        
}
