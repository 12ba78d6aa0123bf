/*
 * Updates the success count and the boss-time flag on PVECoupleBpSuccess's instance. The packet is
 * dropped when Instance() returns null.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COUPLEBP_SUCCESSCOUNT_SYNC_Handler 
{
    //更新合击会战据点个数
    public static void ReceivePacket(GC_COUPLEBP_SUCCESSCOUNT_SYNC packet)
    {
        if (null != PVECoupleBpSuccess.Instance())
        {
            PVECoupleBpSuccess.Instance().UpdateSuccessCount(packet.successcount, packet.isbossTime);
        }
    }
}
