/*
 * Makes an open buy window re-run its subclass click. The packet's contents are not read.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_STALL_RETBUY_Handler
{
    public static void ReceivePacket(GC_STALL_RETBUY packet)
    {
        if (StallWindowBuy.Instance() != null)
        {
            StallWindowBuy.Instance().ReClickSubClass();
        }
    }

}
