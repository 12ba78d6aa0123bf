/*
 * Hands the family activity result packet to FamilyActivityResultLogic for display.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
using Games.Table;
public class GC_FAMILYACTIVITY_RESULT_Handler
{
    public static void ReceivePacket(GC_FAMILYACTIVITY_RESULT packet)
    {
        FamilyActivityResultLogic.InitInfo(packet);
    }
}
