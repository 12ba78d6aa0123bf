/*
 * Records whether the player has sent a chat-room gift, where any sentGift of 1 or more counts as
 * true, and refreshes the gift panel if it is open.
 */
using UnityEngine;

public class GC_CHATROOM_GIFTSTATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_GIFTSTATE packet)
    {
        GameManager.PlayerDataPool.m_ChatRoomSentGift = (packet.sentGift >= 1);

        if (null != ChatRoomGiftController.Instance())
        {
            ChatRoomGiftController.Instance().UpdateGiftInfo();
        }
    }
}
