/*
 * Accepts the cancel-mount packet and takes no action on it.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class GC_CANCEL_MMOUNT_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CANCEL_MMOUNT packet)
	{
	}
}
