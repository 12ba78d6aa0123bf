/*
 * Passes friend point values to the main player when one exists. Otherwise the packet is ignored.
 */
using ProtobufPacket;

public class GC_UPDATEFRIEND_POINTVALUE_Handler
{
	public GC_UPDATEFRIEND_POINTVALUE_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATEFRIEND_POINTVALUE packet)
	{
		if (ObjManager.MainPlayer != null)
		{
			ObjManager.MainPlayer.UpdateFriendPointValue(packet);
		}
	}
}
