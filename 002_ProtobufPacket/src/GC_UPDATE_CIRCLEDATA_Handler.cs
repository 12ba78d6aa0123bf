/*
 * Hands the circle data packet to MissionManager.UpdateCircleData without any checks.
 */
using ProtobufPacket;

public class GC_UPDATE_CIRCLEDATA_Handler
{
	public GC_UPDATE_CIRCLEDATA_Handler()
	{

	}

	public static void ReceivePacket(ProtobufPacket.GC_UPDATE_CIRCLEDATA packet)
	{
		Games.Mission.MissionManager.UpdateCircleData(packet);
	}
}
