/*
 * Drives the multi-PvP result window from the fight state: states 1 and 2 open it with the packet,
 * state 3 closes it if its controller exists, and any other value does nothing.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Events;

public class GC_MULPVP_FIGHTSTATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MULPVP_FIGHTSTATE packet)
    {
        if (packet.stateType == 1 || packet.stateType == 2)					// 1:开始战斗 2:等待	
        {
            MulPvPRetLogic.OpenWindow(packet);
        }
        else if (packet.stateType == 3)										// 3:战斗结束 
        {
            if (UIControllerBase<MulPvPRetLogic>.Instance() != null)
            {
                UIManager.CloseUI(UIInfo.MulPvPRetRoot);
            }
        }
    }
}
