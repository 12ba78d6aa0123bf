/*
 * Replaces the live-show room state from a room info packet. Room type 0 reuses or creates a
 * refine room, type 1 a duel room, and any other type clears the room. The room ID, name, creation
 * time, present counts and members are then copied in. After that the main player either enters
 * the room or, as host, gets the host views refreshed. Creating a new room object also cleans the
 * barrage list, while reusing one only cleans the room.
 */
using Games.LogicObj;
using ProtobufPacket;

public class GC_LIVESHOW_INFO_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_INFO packet)
    {
        // Negative room IDs are ignored and change nothing.
        if (packet.roomId <= -1)
            return;

        // Starts true and is cleared only when a refine room with the same ID is refreshed; the
        // duel branch leaves it true.
        bool bFirstEnter = true;
        if (packet.roomtype == 0)
        {
            LiveShowRefineRoomInfo refineInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowRefineRoomInfo;
            if (refineInfo == null)
            {
                GameManager.PlayerDataPool.m_LiveShowRoomInfo = new LiveShowRefineRoomInfo();
                GameManager.PlayerDataPool.m_BarrageList.CleanUp();
            }
            else
            {
                if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.m_nRoomID == packet.roomId)
                    bFirstEnter = false;

                GameManager.PlayerDataPool.m_LiveShowRoomInfo.CleanUp();
            }
        }
        else if (packet.roomtype == 1)
        {
            LiveShowDuelRoomInfo info = GameManager.PlayerDataPool.m_LiveShowRoomInfo as LiveShowDuelRoomInfo;
            if (info == null)
            {
                GameManager.PlayerDataPool.m_LiveShowRoomInfo = new LiveShowDuelRoomInfo();
                GameManager.PlayerDataPool.m_BarrageList.CleanUp();
            }
            else
            {
                GameManager.PlayerDataPool.m_LiveShowRoomInfo.CleanUp();
            }
        }
        else
        {
            // Unknown room types drop the room, so the member block below is skipped.
            GameManager.PlayerDataPool.m_LiveShowRoomInfo = null;
        }


        LiveShowRoomInfo roomInfo = GameManager.PlayerDataPool.m_LiveShowRoomInfo;
        if (roomInfo != null)
        {
            roomInfo.m_nRoomID = packet.roomId;
            roomInfo.m_szRoomName = packet.roomname;
            roomInfo.m_CreateTime = packet.roomcreatetime;

            // Both counts are written only when at least two values arrive: index 0 as roses and
            // index 1 as eggs.
            if (packet.presentnum.Count >= 2)
            {
                roomInfo.m_nRoseNum = packet.presentnum[0];
                roomInfo.m_nEggNum = packet.presentnum[1];
            }

            // guid sets the member count. A shorter name, level, prof or vip list leaves that
            // field unset for later members.
            for (int i = 0; i < packet.guid.Count; i++)
            {
                LiveShowRoomMember temp = new LiveShowRoomMember();

                temp.m_Guid = packet.guid[i];

                if (packet.name.Count > i)
                    temp.m_szName = packet.name[i];

                if (packet.level.Count > i)
                    temp.m_nLevel = packet.level[i];

                if (packet.prof.Count > i)
                    temp.m_nProfession = packet.prof[i];

                if (packet.vip.Count > i)
                    temp.m_nVIP = packet.vip[i];

                // The first member becomes host and the rest are added as viewers; three GUIDs
                // give one host and two viewers.
                if (i == 0)
                {
                    roomInfo.m_Host = temp;
                }
                else
                {
                    roomInfo.m_ViewerList.Add(temp);
                }
            }
        }


        if (ObjManager.MainPlayer != null)
        {
            // A non-host enters the room only on first arrival. A host refreshes the refine host
            // panel when it is active and the duel host view when it exists.
            if (GameManager.PlayerDataPool.IsLiveShowHost() == false)
            {
                // 自己首次进入房间
                if (bFirstEnter)
                    ObjManager.MainPlayer.EnterLCurLiveShowRoom();
            }
            else
            {
                // 如果为房主,需要进行个人信息窗口的刷新
                if (EquipIntensityController.Instance() != null && EquipIntensityController.Instance().Refine != null &&
                    EquipIntensityController.Instance().Refine.gameObject.activeInHierarchy == true)
                {
                    EquipIntensityController.Instance().Refine.UpdateLiveShowHostInfo();
                }


                if (UIControllerBase<LiveShowDuelHostLogic>.Instance() != null)
                {
                    UIControllerBase<LiveShowDuelHostLogic>.Instance().UpdateLiveShowHostInfo();
                }
            }
        }
    }
}
