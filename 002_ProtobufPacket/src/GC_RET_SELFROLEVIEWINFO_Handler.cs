/*
 * Forwards the player's own role view packet to RoleInfoLogic when that instance exists.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_SELFROLEVIEWINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_SELFROLEVIEWINFO packet)
    {
        if (null != RoleInfoLogic.Instance())
        {
            RoleInfoLogic.Instance().UpdateRoleInfo(packet);
        }
    }
}
