/*
 * Forwards the equipment polish result to the intensity window, if it is open.
 */
using Games.Item;
using ProtobufPacket;
using UnityEngine;
using Games.Table;

public class GC_EQUIP_POLISH_RET_Handler
{
    public static void ReceivePacket(GC_EQUIP_POLISH_RET packet)
    {
        if (EquipIntensityController.Instance() != null)
        {
            // The new level is optional in the packet, so 0 is passed when it is absent.
            int newLevel = 0;
            if(packet.has_newlevel)
            {
                newLevel = packet.newlevel;
            }
            EquipIntensityController.Instance().EquipPolishResult(packet.success,packet.isdec,newLevel);
        }
    }
}
