/*
 * Builds a new Relation from the player's own personal-space packet and stores it as the pool's
 * SelfRelationData. It then reinitialises the self personal-space panel when both the relation
 * controller and that panel exist. A null packet is ignored, and the previous relation stays in
 * place.
 */
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

//个人空间信息
public class GC_SYNC_PLAYER_PERSONALSPACEINFO_Handler
{
    public static void ReceivePacket(GC_SYNC_PLAYER_PERSONALSPACEINFO packet)
    {
        if (packet == null)
            return;

        // A fresh Relation is made on each call, so any Relation field this handler does not set
        // holds its constructor default rather than an earlier value.
        Relation relation = new Relation();
        relation.Guid = packet.guid;
        relation.Level = packet.Level;
        relation.Name = packet.Name;
        relation.Profession = packet.Prof;
        relation.CombatNum = packet.Combat;
        relation.State = packet.State;
        relation.TimeInfo = packet.TimeInfo;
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
        // Avatar values go into the relation's existing m_AvatarInfo object, which therefore must
        // be created when Relation is constructed.
        relation.m_AvatarInfo.BodyId = packet.BodyId;
        relation.m_AvatarInfo.FaceId = packet.FaceId;
        relation.m_AvatarInfo.WeaponId = packet.WeaponId;
        relation.m_AvatarInfo.TalismanId = packet.TalismanId;
        relation.m_AvatarInfo.PlayerSex = packet.PlayerSex;
        relation.m_AvatarInfo.WeaponRefineVisual = packet.WeaponRefineVisual;
        relation.m_AvatarInfo.HairId = packet.HairId;

        GameManager.PlayerDataPool.SelfRelationData = relation;
        if (RelationController.Instance() != null && RelationController.Instance().m_SelfPersonalSpace != null)
        {
            RelationController.Instance().m_SelfPersonalSpace.Init(relation);
        }
    }
}
