/*
 * Rebuilds the cached friend list from the full server list, then updates the friend mail icon.
 * The icon update runs even when the cached list is null.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

// 全量更新好友名单 
public class GC_SYC_FULL_FRIEND_LIST_Handler
{
    public static void ReceivePacket(GC_SYC_FULL_FRIEND_LIST packet)
    {
        if (packet == null) return;
        

        if (null != GameManager.PlayerDataPool.FriendList)
            GameManager.PlayerDataPool.FriendList.RebuildRelationList(packet,false);


        MailData.UpdateFriendMailIcon();
    }

    

}
