/*
 * Removes a guid from the player's recent-contact list.
 */
using ProtobufPacket;

public class GC_DELRECENTCONTACTLIST_Handler
{
    public static void ReceivePacket(GC_DELRECENTCONTACTLIST packet)
	{
        if (packet == null)
            return;

        GameManager.PlayerDataPool.RecentContactList.DelRelation(packet.Guid);
	}
}
