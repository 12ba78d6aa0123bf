/*
 * Hands the nearby-player list to the team UI; a null packet or a missing TeamController instance
 * means the list is dropped.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 同步附近玩家列表的信息
/// </summary>
public class GC_NEAR_PLAYERLIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_NEAR_PLAYERLIST packet)
    {
        if ( packet == null )
        {
            return;
        }

        if( null != TeamController.Instance() )
        {
            TeamController.Instance().UpdateNearByPlayer(packet);
        }
    }
}
