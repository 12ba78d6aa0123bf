using ProtobufPacket;

public class GC_FRIENDSENDFLOWER_Handler
{
    /// <summary>
    /// A friend sent this player flowers, which adds to their relation points; the friend list
    /// and the open relation panel are updated as GC_UPDATEFRIEND_POINTVALUE does.
    /// </summary>
    public static void ReceivePacket(GC_FRIENDSENDFLOWER packet)
    {
        Relation friend = GameManager.PlayerDataPool.FriendList.GetTargetFriendInfo(packet.friendGuid);
        if (friend == null)
        {
            return;
        }
        long point = (long)friend.RelationPoint + packet.addedfrdpoint;
        uint newPoint = point < 0 ? 0 : (point > uint.MaxValue ? uint.MaxValue : (uint)point);
        GameManager.PlayerDataPool.FriendList.UpdateFriendRelationPoint(packet.friendGuid, newPoint);
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().UpdateChatFriendPointValue(packet.friendGuid, (int)newPoint);
        }
    }
}
