/*
 * Shows the duel and fight result window with the packet's win flag, passing false as the second
 * argument.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_PVPINFO_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_PVPINFO packet)
	{
		DuelAndFightRetLogic.Show(packet.isWin, false);
    }
}
