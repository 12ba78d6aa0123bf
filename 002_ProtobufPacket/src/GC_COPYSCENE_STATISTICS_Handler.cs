/*
 * Passes rank statistics to CopySceneResultLogic's instance through SyncRankInfo; the packet is
 * ignored when Instance() returns null.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COPYSCENE_STATISTICS_Handler 
{
    public static void ReceivePacket(GC_COPYSCENE_STATISTICS packet)
    {
		if(null != CopySceneResultLogic.Instance())
		{
			CopySceneResultLogic.Instance().SyncRankInfo(packet);
		}
    }
}
