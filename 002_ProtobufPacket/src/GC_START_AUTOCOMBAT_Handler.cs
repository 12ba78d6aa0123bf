/*
 * Starts auto combat on the main player if one exists. It then refreshes the auto-fight button
 * state if the function button controller exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_START_AUTOCOMBAT_Handler
{
    public static void ReceivePacket(GC_START_AUTOCOMBAT packet)
    {
        if (ObjManager.MainPlayer != null)
            ObjManager.MainPlayer.StartAutoCombat();

        if (FunctionButtonController.Instance() != null)
            FunctionButtonController.Instance().UpdateAutoFightBtnState();
    }

}
