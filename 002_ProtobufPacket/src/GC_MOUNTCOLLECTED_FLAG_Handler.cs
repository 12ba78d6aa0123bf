/*
 * Passes the collected-mount flags to the player's mount data for syncing.
 */
using UnityEngine;

public class GC_MOUNTCOLLECTED_FLAG_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MOUNTCOLLECTED_FLAG packet)
    {
        GameManager.PlayerDataPool.m_objMountParam.SyncMoutCollectedFlag(packet);
    }
}
