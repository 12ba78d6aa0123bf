/*
 * Updates the HP bars in the duel live-show view.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_DUELROOMFIGHTERHP_Handler
{
    public static void ReceivePacket(GC_DUELROOMFIGHTERHP packet)
	{
        if(UIControllerBase<LiveShowDuelViewLogic>.Instance() != null)
        {
            // A COMPETITOR role updates the answer-side bar; every other role updates the ask-side
            // bar, with max HP and current HP passed in that order.
            if(packet.roleType == (uint)LiveShowRoleType.COMPETITOR)
                UIControllerBase<LiveShowDuelViewLogic>.Instance().UpdateAnswerPlayerHp(packet.FightPlayerMaxHp,packet.FightPlayerHp);
            else
                UIControllerBase<LiveShowDuelViewLogic>.Instance().UpdateAskPlayerHp(packet.FightPlayerMaxHp, packet.FightPlayerHp);
        }
	}
}
