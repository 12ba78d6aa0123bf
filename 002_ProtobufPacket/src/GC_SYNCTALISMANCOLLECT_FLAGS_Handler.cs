/*
 * Hands the talisman collect flags to the cached talisman list for processing. It does nothing
 * when either the packet or the list is null.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYNCTALISMANCOLLECT_FLAGS_Handler
{
    public static void ReceivePacket(GC_SYNCTALISMANCOLLECT_FLAGS packet)
    {
        if (packet != null)
        {
            if (GameManager.PlayerDataPool.TalismanList != null)
            {
                GameManager.PlayerDataPool.TalismanList.HandleServerTalismanList(packet);
            }
        }
    }

}
