/*
 * When a room is destroyed, clears the current room and the sent-gift flag, removes that room from
 * the cached list and closes the chat-room window if it is open.
 */
using UnityEngine;

public class GC_CHATROOM_RET_DESTROY_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_RET_DESTROY packet)
    {
        GameManager.PlayerDataPool.m_ChatRoomInfo = null;
        GameManager.PlayerDataPool.m_ChatRoomSentGift = false;

        foreach (ChatRoom room in GameManager.PlayerDataPool.ChatRoomList)
        {
            if (room != null && room.m_nRoomID == packet.roomId)
            {
                // The break right after Remove stops enumerating the list that was just changed,
                // so at most the first matching room is removed.
                GameManager.PlayerDataPool.ChatRoomList.Remove(room);
                break;
            }
        }

        if (null != ChatRoomController.Instance())
        {
            UIManager.CloseUI(UIInfo.ChatRoom);
        }
    }
}
