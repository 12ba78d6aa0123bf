/*
 * Closes the second-password UI when the set or modify operation reports success; a failure leaves
 * it open.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SET_ORMODIFY_SECPASSWORD_SUCCESS_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SET_ORMODIFY_SECPASSWORD_SUCCESS packet)
    {
        if (packet.isoptionsuccess)
        {
            UIManager.CloseUI(UIInfo.SecPassword);
        }
    }
}
