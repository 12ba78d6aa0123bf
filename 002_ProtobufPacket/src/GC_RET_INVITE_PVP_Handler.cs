/*
 * Routes a PvP invitation by pvpType: 0 records the inviter's guid and opens the duel invite, 1
 * opens the fight invite, and any other value is ignored.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_INVITE_PVP_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_INVITE_PVP packet)
    {
		if(packet.pvpType == 0)
        {
			// The guid is stored before the window opens, so the duel invite can find the inviter
			// in the data pool.
			GameManager.PlayerDataPool.AskGuidForDuel = packet.inviterGuid;	
            InviteDuelLogic.Show(packet);
        }
		else if(packet.pvpType == 1)
        {
            InviteFightLogic.Show(packet);			
        }		
    }
}
