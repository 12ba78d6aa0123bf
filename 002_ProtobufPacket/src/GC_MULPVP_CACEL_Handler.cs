/*
 * Closes the multi-PvP ready window on cancel, but only when the answer logic instance exists.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Events;

public class GC_MULPVP_CACEL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MULPVP_CACEL packet)
    {
        if (UIControllerBase<MulPvPAnswerLogic>.Instance() != null)
        {
            UIManager.CloseUI(UIInfo.MulPvPReadyRoot);
        }
    }
}
