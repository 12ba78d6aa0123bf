/*
 * Shows the notice centred; a filterRepeat of 1 turns repeat filtering on.
 */
using UnityEngine;

public class GC_NOTICE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_NOTICE packet)
	{
        Utils.CentreNotice(packet.notice, packet.filterRepeat == 1);
	}
}
