/*
 * Handles the server's cancel-auto-combat message by stopping the main player's auto combat, when
 * one exists, and then refreshing the auto-fight button if its controller is open.
 */
using UnityEngine;
using Games.GlobeDefine;



public class GC_CANCEL_AUTOCOMBAT_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CANCEL_AUTOCOMBAT packet)
	{
		Games.LogicObj.Obj_MainPlayer player = ObjManager.MainPlayer;
		if (player != null) 
		{
			player.CancelAutoCombat();
		}
		
        if (FunctionButtonController.Instance() != null)
            FunctionButtonController.Instance().UpdateAutoFightBtnState();
		
	}
}
