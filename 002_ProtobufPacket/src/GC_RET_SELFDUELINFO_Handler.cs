/*
 * Acts only when isCheckForAsk is set: opens the duel ask window when isHave is false, and
 * otherwise shows centre notice #{1608}.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_SELFDUELINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_SELFDUELINFO packet)
    {
		if(packet.isCheckForAsk)
		{
			if(!packet.isHave)
			{
				DuelAskLogic.Show();
			}
			else
			{
				Utils.CentreNotice("#{1608}", false);
			}
		}
    }
}
