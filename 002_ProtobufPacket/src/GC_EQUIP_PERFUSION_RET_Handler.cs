/*
 * Forwards the equipment perfusion result and level to the intensity window, if it is open.
 */
using Games.Item;
using ProtobufPacket;
using UnityEngine;
using Games.Table;

public class GC_EQUIP_PERFUSION_RET_Handler
{
    public static void ReceivePacket(GC_EQUIP_PERFUSION_RET packet)
    {
        if (EquipIntensityController.Instance() != null)
            EquipIntensityController.Instance().EquipPerfusionResult(packet.result, packet.level);
    }
}
