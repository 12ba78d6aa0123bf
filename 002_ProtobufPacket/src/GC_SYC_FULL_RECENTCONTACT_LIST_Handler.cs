/*
 * Rebuilds the cached recent contact list from the full server list. A null packet or a null
 * cached list leaves everything as it was.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;

// 同步最近联系人
public class GC_SYC_FULL_RECENTCONTACT_LIST_Handler
{
    public static void ReceivePacket(GC_SYC_FULL_RECENTCONTACT_LIST packet)
    {
        if (packet == null) return;

        if (null != GameManager.PlayerDataPool.RecentContactList)
            GameManager.PlayerDataPool.RecentContactList.RebuildRelationList(packet);
    }

}
