/*
 * Hands a friend or recent-contact list update to the main player, and skips it when no main
 * player exists.
 */
using ProtobufPacket;

public class GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST_Handler
{
	public GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_FRIEND_OR_RECENTCONTACT_LIST packet)
	{
		if (ObjManager.MainPlayer != null)
		{
			ObjManager.MainPlayer.DealWithUpdateSocial(packet);
		}
	}
}
