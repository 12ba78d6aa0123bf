/*
 * Closes the black market window on the server's request.
 */
using UnityEngine;

public class GC_CLOSE_BLACKMARKET_Handler 
{
    public static void ReceivePacket(ProtobufPacket.GC_CLOSE_BLACKMARKET packet)
    {
        UIManager.CloseUI(UIInfo.BlackMarketRoot);
    }
}
