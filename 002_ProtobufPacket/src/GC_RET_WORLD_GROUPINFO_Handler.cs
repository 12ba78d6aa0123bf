/*
 * Hands world group info to CopySceneRootLogic.HandleServerGroupInfo, doing nothing for a null
 * packet or when that instance is absent.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_WORLD_GROUPINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_WORLD_GROUPINFO packet)
    {
        if (null == packet)
        {
            return;
        }

        if (CopySceneRootLogic.Instance() != null)
        {
            CopySceneRootLogic.Instance().HandleServerGroupInfo(packet);
        }
    }
}
