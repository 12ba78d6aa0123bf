/*
 * Updates the team controller's nearby-team list; the packet is dropped when no controller
 * instance exists.
 */
using UnityEngine;

/// <summary>
/// 附近的队伍列表发送过来
/// </summary>
public class GC_NEAR_TEAMLIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_NEAR_TEAMLIST packet)
    {
        if( null != TeamController.Instance() )
        {
            TeamController.Instance().UpdateNearByTeam(packet);
        }
    }    
}
