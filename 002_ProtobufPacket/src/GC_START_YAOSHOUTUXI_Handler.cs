/*
 * Closes the YaoShouTuXi UI. The packet's contents are not read.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_START_YAOSHOUTUXI_Handler
{
    public static void ReceivePacket(GC_START_YAOSHOUTUXI packet)
    {
        UIManager.CloseUI(UIInfo.YaoShouTuXi);
    }

}
