/*
 * Rebuilds the live-show room list from parallel per-field lists in the packet and refreshes the
 * lobby view if it exists.
 */
using ProtobufPacket;

public class GC_LIVESHOW_RET_ROOMLIST_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_RET_ROOMLIST packet)
    {
        // The list is cleared first, so an empty packet leaves an empty list.
        GameManager.PlayerDataPool.LiveShowRoomList.Clear();

        // roomId sets the count. Every other list is read only where it has an entry at index i,
        // so two IDs and one name leave the second room without a name.
        for (int i = 0; i < packet.roomId.Count; i++)
        {
            LiveShowRoom tempData = new LiveShowRoom();
            tempData.m_nRoomID = packet.roomId[i];

            if (packet.roomtype.Count > i)
                tempData.m_nRoomType = packet.roomtype[i];

            if (packet.roomname.Count > i)
                tempData.m_szRoomName = packet.roomname[i];

            if (packet.roomviewernum.Count > i)
                tempData.m_nMemberNum = packet.roomviewernum[i];

            if (packet.createTime.Count > i)
                tempData.m_nCreateTime = packet.createTime[i];

            if (packet.hostname.Count > i)
                tempData.m_hostName = packet.hostname[i];

            if (packet.hostguid.Count > i)
                tempData.m_hostGuid = packet.hostguid[i];

            if (packet.hostSex.Count > i)
                tempData.m_hostSex = packet.hostSex[i];

            if (packet.hostLevel.Count > i)
                tempData.m_hostLevel = packet.hostLevel[i];

            if (packet.hostVIP.Count > i)
                tempData.m_hostVIP = packet.hostVIP[i];

            if (packet.hostProf.Count > i)
                tempData.m_hostProf = packet.hostProf[i];

            GameManager.PlayerDataPool.LiveShowRoomList.Add(tempData);
        }

        if (LiveShowLobbyController.Instance() != null)
        {
            LiveShowLobbyController.Instance().UpdateDate();
        }
    }
}
