/*
 * Updates the two host gift counters of the current chat room and refreshes the host gift display.
 */
using UnityEngine;

public class GC_CHATROOM_GIFT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_GIFT packet)
    {
        // A packet that arrives while no room is held is dropped, so these counts never create a
        // room.
        if (GameManager.PlayerDataPool.m_ChatRoomInfo == null)
            return;

        GameManager.PlayerDataPool.m_ChatRoomInfo.m_nGiftCount = packet.hostGiftCount;
        GameManager.PlayerDataPool.m_ChatRoomInfo.m_nFGiftCount = packet.fhostGiftCount;

        if (null != ChatRoomChatController.Instance())
        {
            ChatRoomChatController.Instance().UpdateHostGiftCount();
        }
    }
}
