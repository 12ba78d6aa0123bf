/*
 * Shows a chat-room invitation, storing the packet in ChatRoomInviteController for the window to
 * read. Nothing is shown without a main player.
 */
using UnityEngine;

public class GC_CHATROOM_INVIT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_INVIT packet)
    {
        Games.LogicObj.Obj_MainPlayer player = ObjManager.MainPlayer;
        if (player == null)
        {
            return;
        }

        // Players whose GUID matches groomGuid or bridgeGuid get no prompt.
        if (player.GUID == packet.groomGuid || player.GUID == packet.bridgeGuid)
        {
            return;
        }

        ChatRoomInviteController.m_Packet = packet;
        UIManager.ShowUI(UIInfo.InviteChatRoomMessage);
    }
}
