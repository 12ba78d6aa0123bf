/*
 * Starts the guide whose type is the packet's guidType cast to GUIDE_TYPE, passing 1 as the second
 * argument.
 */
using ProtobufPacket;

public class GC_UI_NEWGUIDE_Handler
{
	public GC_UI_NEWGUIDE_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UI_NEWGUIDE packet)
	{
		NewGuide.StartNewGuide((GUIDE_TYPE)packet.guidType, 1);
	}

}
