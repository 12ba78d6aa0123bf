/*
 * On a create result of 1, and only if the player is now the room host, opens the chat-room window
 * or switches an already open one to its ChatZone tab. Any other result does nothing.
 */
using UnityEngine;

public class GC_CHATROOM_RET_CREATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_RET_CREATE packet)
    {
        if (packet.result == 1)
        {
            if (GameManager.PlayerDataPool.IsChatRoomHost())
            {
                if (null == ChatRoomController.Instance())
                {
                    UIManager.ShowUI(UIInfo.ChatRoom);
                }
                else
                {
                    ChatRoomController.Instance().ChangeTab("ChatZone");
                }
            }
        }
    }
}
