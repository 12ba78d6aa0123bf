/*
 * Shows the countdown window; its finish callback is empty, so completion triggers nothing here.
 */
using UnityEngine;

public class GC_PLAYCOUNTDOWNEFFECT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PLAYCOUNTDOWNEFFECT packet)
    {
        CountDownWindow.ShowCountDown(DelegateCountDownFinish);
    }

    public static void DelegateCountDownFinish()
    { 
    }
}
