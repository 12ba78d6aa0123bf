/*
 * Passes wild scene duel info to PkSetLogic.UpdateWildSceneInfo when its instance exists.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_WILDSCENEDUELINFO_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_WILDSCENEDUELINFO packet)
	{
        if (null != PkSetLogic.Instance())
        {
            PkSetLogic.Instance().UpdateWildSceneInfo(packet);
        }
	}
}
