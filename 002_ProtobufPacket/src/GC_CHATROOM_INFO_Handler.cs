/*
 * Rebuilds the player's current chat room from a server snapshot. Room types 1 and 2 keep a
 * ChatRoomInfo, which is created if absent and otherwise reused after CleanUp; any other type
 * discards it. Members arrive as parallel lists indexed by position: entry 0 becomes the host,
 * entry 1 the second host, and the rest are viewers. After the data is stored, the member view
 * refreshes, and a non-host who has just reached a different room is entered into it.
 */
using UnityEngine;

public class GC_CHATROOM_INFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATROOM_INFO packet)
    {
        // Room IDs of -1 or below are rejected before any state changes.
        if (packet.roomId <= -1)
            return;

        bool bFirstTime = false;

        // This is computed before the info object is reset. It is true when no room was held or
        // the ID differs, for example when moving from room 5 to room 7.
        if (GameManager.PlayerDataPool.m_ChatRoomInfo == null || GameManager.PlayerDataPool.m_ChatRoomInfo.m_nRoomID != packet.roomId)
        {
            bFirstTime = true;
        }

        if (packet.roomtype == 1 || packet.roomtype == 2)
        {
            if (GameManager.PlayerDataPool.m_ChatRoomInfo == null)
            {
                GameManager.PlayerDataPool.m_ChatRoomInfo = new ChatRoomInfo();
            }
            else
            {
                GameManager.PlayerDataPool.m_ChatRoomInfo.CleanUp();
            }
        }
        else
        {
            // Any other room type drops the current room, so the member loop below is skipped.
            GameManager.PlayerDataPool.m_ChatRoomInfo = null;
        }

        ChatRoomInfo info = GameManager.PlayerDataPool.m_ChatRoomInfo;
        if (info != null)
        {
            info.m_nRoomID = packet.roomId;
            info.m_nRoomType = packet.roomtype;
            info.m_szRoomName = packet.roomname;
            info.m_nGiftCount = packet.mHostGiftCount;
            info.m_nFGiftCount = packet.fHostGiftCount;

            GameManager.PlayerDataPool.m_ChatRoomSentGift = (packet.sentGift >= 1);

            // The guid list drives the loop. Every other list is read only where it is long
            // enough, so three guids with two names leave the third member's name as the new
            // object had it.
            for (int i = 0; i < packet.guid.Count; i++)
            {
                ChatRoomMember member = new ChatRoomMember();

                member.m_Guid = packet.guid[i];

                if (packet.name.Count > i)
                {
                    member.m_szName = packet.name[i];
                }

                if (packet.level.Count > i)
                {
                    member.m_nLevel = packet.level[i];
                }

                if (packet.prof.Count > i)
                {
                    member.m_nProfession = packet.prof[i];
                }

                if (packet.sex.Count > i)
                {
                    member.m_nSex = packet.sex[i];
                }

                if (packet.combat.Count > i)
                {
                    member.m_nCombat = packet.combat[i];
                }

                if (packet.giftCount.Count > i)
                {
                    member.m_nSentGiftCount = packet.giftCount[i];
                }

                if (packet.headId.Count > i)
                {
                    member.m_nHeadID = packet.headId[i];
                }

                if (packet.faceId.Count > i)
                {
                    member.m_nFaceID = packet.faceId[i];
                }

                if (packet.teamid.Count > i)
                {
                    member.m_nTeamId = packet.teamid[i];
                }

                // Position sets the role: index 0 is the host, index 1 the second host and each
                // later index a viewer.
                if (i == 0)
                {
                    info.m_Host = member;
                }
                else if (i == 1 && (packet.roomtype == 1 || packet.roomtype == 2))
                {
                    info.m_fHost = member;
                }
                else
                {
                    info.m_ViewerList.Add(member);
                }
            }
        }

        if (null != ChatRoomViewController.Instance())
        {
            ChatRoomViewController.Instance().UpdateChatRoomMemberData();
        }

        // The player enters the room only on the first snapshot for that room and only as a
        // non-host, so repeated updates of the same room do not re-enter it.
        if ((null != ObjManager.MainPlayer) && (!GameManager.PlayerDataPool.IsChatRoomHost()) && (bFirstTime))
        {
            ObjManager.MainPlayer.EnterCurChatRoom();
        }
    }
}
