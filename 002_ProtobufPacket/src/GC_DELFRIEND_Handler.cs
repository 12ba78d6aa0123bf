/*
 * Removes a friend by guid from the local friend list and refreshes the relation window.
 */
using ProtobufPacket;

public class GC_DELFRIEND_Handler
{
    public static void ReceivePacket(GC_DELFRIEND packet)
	{
        if (packet == null)
            return;

        GameManager.PlayerDataPool.FriendList.DelRelation(packet.guid);

        // The window is refreshed only if it exists; the data change above happens either way.
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().NeedToUpdateRelationList(false);

            RelationController.Instance().CloseDelFriendSpaceWindow(packet.guid);
        }
	}
}
