/*
 * Passes the navigation packet to the main player's UpdateNavigation; the packet is dropped when
 * no main player exists.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COPYSCENE_NAVIGATION_Handler 
{
    public static void ReceivePacket(GC_COPYSCENE_NAVIGATION packet)
    {
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.UpdateNavigation(packet);
        }
    }
}
