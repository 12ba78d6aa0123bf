/*
 * Shows the achievement whose id the server sends.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SHOW_ACHIEVEMENT_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_SHOW_ACHIEVEMENT packet)
	{
		AchievementLogic.ShowAchievement(packet.achievementId);
	}
}
