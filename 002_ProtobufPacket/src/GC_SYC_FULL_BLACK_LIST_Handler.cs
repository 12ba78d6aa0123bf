/*
 * Rebuilds the cached black list from the full server list. A null packet or a null cached list
 * makes it do nothing.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;

// 同步黑名单
public class GC_SYC_FULL_BLACK_LIST_Handler
{
    public static void ReceivePacket(GC_SYC_FULL_BLACK_LIST packet)
    {
        if (packet == null) return;

        if (null != GameManager.PlayerDataPool.BlackList)
            GameManager.PlayerDataPool.BlackList.RebuildRelationList(packet);
    }

}
