/*
 * Passes the player's sell list to StallData.UserSellList for updating.
 */
using UnityEngine;
using ProtobufPacket;


public class GC_STALL_RETSELLLIST_Handler
{
    public static void ReceivePacket(GC_STALL_RETSELLLIST packet)
    {
        StallData.UserSellList.UpdateSellList(packet);
    }

}
