/*
 * Removes a player from the local blacklist and then refreshes the relation and chat windows that
 * show that list.
 */
using ProtobufPacket;

public class GC_DELBLACKLIST_Handler
{
	public static void ReceivePacket(GC_DELBLACKLIST packet)
	{
		if (packet == null)
            return;

		// The data is changed before the UI calls below, so the refreshed windows read the list
		// without this guid.
		if(GameManager.PlayerDataPool.BlackList != null)
		{
			GameManager.PlayerDataPool.BlackList.DelRelation(packet.guid);
		}

        // The false argument passed with the guid marks this as a removal, matching the chat
        // window call below.
        if (RelationController.Instance() != null)
        {
			RelationController.Instance().NeedToUpdateBlackList();

            RelationController.Instance().DealwithBlackListOption(false, packet.guid);
        }

        if (ChatInfoController.Instance() != null)
        {
            ChatInfoController.Instance().DealwithBlackOptionInPlayerWindow(false, packet.guid);
        }
	}
}
