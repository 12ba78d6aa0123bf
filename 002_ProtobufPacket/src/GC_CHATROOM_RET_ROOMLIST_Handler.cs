/*
 * Replaces the cached chat-room list with the server's list. Rooms arrive as parallel lists keyed
 * by roomId, and each room takes the entries at its own index. Afterwards the function button and
 * the list window refresh, and an empty list closes the chat-room and invite windows.
 */
using UnityEngine;

public class GC_CHATROOM_RET_ROOMLIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_RET_ROOMLIST packet)
    {
        // The list is cleared first, so rooms missing from this packet disappear instead of
        // lingering.
        GameManager.PlayerDataPool.ChatRoomList.Clear();
        for (int i = 0; i < packet.roomId.Count; i++)
        {
            ChatRoom room = new ChatRoom();
            room.m_nRoomID = packet.roomId[i];
            
            // Each optional column is read only when it reaches index i. With 4 room IDs and 3
            // names, the fourth room's name stays as a new ChatRoom has it.
            if (packet.roomtype.Count > i)
            {
                room.m_nRoomType = packet.roomtype[i];
            }

            if (packet.roomname.Count > i)
            {
                room.m_szRoomName = packet.roomname[i];
            }

            if (packet.roomviewernum.Count > i)
            {
                room.m_nMemberNum = packet.roomviewernum[i];
            }

            if (packet.roomCD.Count > i)
            {
                room.m_nRoomCD = packet.roomCD[i];
            }

            if (packet.hostname.Count > i)
            {
                room.m_hostName = packet.hostname[i];
            }

            if (packet.hostname2.Count > i)
            {
                room.m_fhostName = packet.hostname2[i];
            }

            GameManager.PlayerDataPool.ChatRoomList.Add(room);
        }

        if (null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateChatRoomButton();
        }

        if (null != ChatRoomListController.Instance())
        {
            ChatRoomListController.Instance().UpdateChatRoomListData();
        }

		// With zero rooms in the packet, the windows that depend on a room are closed.
		if (GameManager.PlayerDataPool.ChatRoomList.Count <= 0)
		{
			if (null != ChatRoomController.Instance())
			{
				UIManager.CloseUI(UIInfo.ChatRoom);
			}

			if (null != ChatRoomInviteController.Instance())
			{
				UIManager.CloseUI(UIInfo.InviteChatRoomMessage);
			}
		}
    }
}
