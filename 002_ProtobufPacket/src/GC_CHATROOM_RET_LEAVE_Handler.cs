/*
 * After leaving a chat room, drops the current room data and the sent-gift flag, then closes the
 * chat-room window if it is open.
 */
using UnityEngine;

public class GC_CHATROOM_RET_LEAVE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_RET_LEAVE packet)
    {
        GameManager.PlayerDataPool.m_ChatRoomInfo = null;
        GameManager.PlayerDataPool.m_ChatRoomSentGift = false;

        if (null != ChatRoomController.Instance())
        {
            UIManager.CloseUI(UIInfo.ChatRoom);
        }
    }
}
