/*
 * Casts the raw operation type to OptUI.OPTTYPE and applies it to the UI at the given index.
 */
using UnityEngine;
using Games.UiOpt;

/// <summary>
/// UI操作
/// </summary>
public class GC_OPTUI_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_OPTUI packet)
    {
        OptUI.OperateUI( packet.nIndex,(OptUI.OPTTYPE)packet.optType,packet.param);
    }	
}
