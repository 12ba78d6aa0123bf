/*
 * Forwards the equipment refine result to the intensity window and advances the refine step of the
 * new-player guide.
 */
using Games.Item;
using ProtobufPacket;
using UnityEngine;
using Games.Table;

public class GC_EQUIP_REFINE_RET_Handler
{
    public static void ReceivePacket(GC_EQUIP_REFINE_RET packet)
    {
        if (EquipIntensityController.Instance() != null)
            EquipIntensityController.Instance().EquipRefineResult(packet.success, packet.level);

        // The guide step runs even when the window is closed.
        NewGuideNode.NextStep_EquipRefine();
    }
}
