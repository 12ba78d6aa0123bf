/*
 * Shows a centre notice for the couple formation result and closes both couple formation windows.
 * It then calls SetBpNpcShowBlocksByIndex with true for the packet's order.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SUCCESS_BP_COUPLE_Handler
{
    public static void ReceivePacket(GC_SUCCESS_BP_COUPLE packet)
    {
        // Result codes map to the enum's implicit values 0, 1 and 2. Any other value shows no
        // notice, but the windows still close.
        switch (packet.nWorkCoupleResult)
	    {
		case (int)COUPLE_COPY_SCENE_BP_STATE.STATE_SUCCESS:
            Utils.CentreNotice(StrDictionary.GetDicByID(7529), false);
            break;

        case (int)COUPLE_COPY_SCENE_BP_STATE.STATE_HALFSECCESS:
            Utils.CentreNotice(StrDictionary.GetDicByID(7528), false);
            break;

        case (int)COUPLE_COPY_SCENE_BP_STATE.STATE_FAILED:
            Utils.CentreNotice(StrDictionary.GetDicByID(7530), false);
            break;

        default:
            break;	
	    }
        UIManager.CloseUI(UIInfo.CouplePozhening);
        UIManager.CloseUI(UIInfo.CouplePozhenStart);

        
        // nOrderId is treated as 1-based, so order 1 becomes index 0.
        CoupleBPStart.SetBpNpcShowBlocksByIndex(packet.nOrderId - 1, true);
    }

    /// <summary>
    /// Values follow declaration order from zero, and the switch above compares the packet's
    /// integer against them.
    /// </summary>
    private enum COUPLE_COPY_SCENE_BP_STATE
    {
        STATE_SUCCESS,          //成功
        STATE_HALFSECCESS,      //半胜
        STATE_FAILED,           //失败
    }
}
