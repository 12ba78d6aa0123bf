/*
 * Plays the CG clip named in the packet via CGPlayLogic.
 */
using UnityEngine;
using Games.Events;
using Games.GlobeDefine;

public class GC_PLAYCG_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PLAYCG packet)
    {
		CGPlayLogic.PlayCG(packet.CGName);
    }
}
