/*
 * Drives the chat room window's tabs and its close button. On enable it registers itself as the
 * static instance, hooks TabButtonChange into the tab controller, and opens the chat tab when the
 * player data pool holds a valid room, otherwise the room list. TabButtonChange then keeps the
 * player out of the room-only tabs while not in a room. OnCloseClick sends a leave request for a
 * non-host member before closing the window.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

public class ChatRoomController : MonoBehaviour
{            
    public TabController    m_TabController;    

    private static ChatRoomController m_Instance        = null;

    public static ChatRoomController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Clears the static instance, so Instance() returns null while the window is hidden and
    /// callers must check for null.
    /// </summary>
    void OnDisable()
    {
        m_Instance              = null;
    }

    void OnEnable()
    {
        m_Instance              = this;
        m_TabController.delTabChanged = TabButtonChange;

        string tabName = string.Empty;

        if (GameManager.PlayerDataPool.m_ChatRoomInfo != null 
            && GameManager.PlayerDataPool.m_ChatRoomInfo.IsValid() == true)
        {
            tabName = "ChatZone";
        }
        else
        {
            tabName = "RoomList";
        }

        if (m_TabController != null)
        {
            m_TabController.ChangeTab(tabName);
        }
    }   

    public void ChangeTab(string tabName)
    {
        if (m_TabController != null)
        {
            m_TabController.ChangeTab(tabName);
        }
    }

    /// <summary>
    /// Runs after a tab is picked. The two room-only tabs bounce back to the room list with a
    /// notice when the player has no valid room, and any other tab is accepted unchanged.
    /// </summary>
    public void TabButtonChange(TabButton curButton)
    {
        bool bInChatRoom = GameManager.PlayerDataPool.m_ChatRoomInfo != null
                        && GameManager.PlayerDataPool.m_ChatRoomInfo.IsValid() == true;

        if (curButton.name == "ChatZone")
        {
            if (bInChatRoom == false)
            {
                Utils.CentreNotice("#{3888}", false);
                m_TabController.ChangeTab("RoomList");
                return;
            }
        }
        else if (curButton.name == "AudienceZone")
        {
            if (bInChatRoom == false)
            {
                Utils.CentreNotice("#{3888}", false);
                m_TabController.ChangeTab("RoomList");
                return;
            }            
        }
    }    

    /// <summary>
    /// A running voice recording in the chat tab blocks closing entirely.
    /// </summary>
    public void OnCloseClick()
    {
        if (ChatRoomChatController.Instance() != null 
            && ChatRoomChatController.Instance().m_SpeakBtn.IsRecording == true)
        {
            return;
        }

        // The host closes the window without a leave request, so only an ordinary member in a
        // valid room sends one.
        if (GameManager.PlayerDataPool.m_ChatRoomInfo != null
            && GameManager.PlayerDataPool.m_ChatRoomInfo.IsValid() == true
            && GameManager.PlayerDataPool.IsChatRoomHost() == false)
        {
            CG_CHATROOM_REQ_LEAVE_PAK leavePacket = new CG_CHATROOM_REQ_LEAVE_PAK();
            leavePacket.SendPacket();
        }

        UIManager.CloseUI(UIInfo.ChatRoom);
    }
}
