using UnityEngine;

public class GC_MOUNT_MARK_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MOUNT_MARK_RET packet)
    {
        int iMountID = packet.MountID;

        // Stores the auto-flagged mount id.
        GameManager.PlayerDataPool.m_objMountParam.AutoFlagMountID = iMountID;
    }
}
