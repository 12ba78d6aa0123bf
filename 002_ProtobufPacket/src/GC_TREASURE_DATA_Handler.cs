/*
 * Passes the treasure data packet unchanged to TreasureData.UpdateTreasureInfo.
 */
using ProtobufPacket;

public class GC_TREASURE_DATA_Handler
{
	public GC_TREASURE_DATA_Handler()
	{

	}

	public static void ReceivePacket(ProtobufPacket.GC_TREASURE_DATA packet)
	{
		TreasureData.UpdateTreasureInfo (packet);
	}
}
