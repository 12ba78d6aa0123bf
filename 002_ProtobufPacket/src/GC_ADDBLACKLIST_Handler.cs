/*
 * Builds a relation record from the server's blacklist entry and adds it to the player's
 * blacklist. If the add succeeds, it shows a centre notice and tells the relation window and the
 * chat window about that guid.
 */
using ProtobufPacket;

public class GC_ADDBLACKLIST_Handler
{
    public static void ReceivePacket(GC_ADDBLACKLIST packet)
    {
        if (packet == null)
        {
            return;
        }

        // With no blacklist object the packet is dropped before any relation is built.
        if (GameManager.PlayerDataPool.BlackList != null)
        {
            Relation relation = new Relation();

            relation.Guid = packet.guid;
            relation.Name = packet.Name;
            relation.Level = packet.Level;
            relation.Profession = packet.Prof;
            relation.CombatNum = packet.Combat;
            relation.State = packet.State;
            relation.TimeInfo = packet.TimeInfo;
            // The explicit cast converts the packet value to the uint that the relation stores.
            relation.RelationPoint = (uint)packet.RelationPoint;
            relation.PernalSign = packet.TextSign;
            relation.PersonalLHPUrl = packet.LittleHeadPicName;
            relation.MediumPersonalHPUrl = packet.MediumHeadPicName;
            relation.LargePersonalHPUrl = packet.LargeHeadPicName;
            relation.VoiceSignUrl = packet.VoiceSignName;

            relation.FriendBirthday = packet.Birthday;
            relation.FriendSex = packet.Sex;
            relation.FriendLocation = packet.PersonalLocation;
            relation.VipLevel = packet.Viplevel;
            relation.DelfriendTime = packet.DelFriendTime;

            // When AddRelation returns false, no notice is shown and neither window is told.
            if (GameManager.PlayerDataPool.BlackList.AddRelation(relation, false))
            {
                Utils.CentreNotice("#{237}", false);

                // Each window is optional; the null checks let the blacklist update finish even
                // when a window does not exist.
                if (RelationController.Instance() != null)
                {
                    RelationController.Instance().DealwithBlackListOption(true, relation.Guid);
                }

                if (ChatInfoController.Instance() != null)
                {
                    ChatInfoController.Instance().DealwithBlackOptionInPlayerWindow(true, relation.Guid);
                }
            }
        }
    }
}
