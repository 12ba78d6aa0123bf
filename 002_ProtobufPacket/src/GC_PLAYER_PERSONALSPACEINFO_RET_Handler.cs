/*
 * Hands another player's personal-space info to the main player object for handling; null packets,
 * or packets arriving before a main player exists, are dropped.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

/// <summary>
/// 查看信息
/// </summary>
public class GC_PLAYER_PERSONALSPACEINFO_RET_Handler
{	
    public static void ReceivePacket(ProtobufPacket.GC_PLAYER_PERSONALSPACEINFO_RET packet)
    {
        if ( packet == null )
        {
            return;
        }

        Obj_MainPlayer objMainPlayer = ObjManager.MainPlayer;
        if(null == objMainPlayer)
        {
            return;
        }

        objMainPlayer.DealWithOtherPersonalSpaceInfo( packet );
    }
}
