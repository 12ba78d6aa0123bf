/// <summary>
/// GC_RELATION_OPTIONPANELINFO_RET_Handler 的摘要说明 。

/// </summary>
public class GC_RELATION_OPTIONPANELINFO_RET_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_RELATION_OPTIONPANELINFO_RET packet)
	{
        if (null == packet)
            return;

        // Without a relation controller instance the reply is dropped, so a Relation is built only
        // when there is somewhere to send it.
        if (RelationController.Instance() != null)
        {
            // A fresh Relation is built from the packet's fields for each reply; no existing
            // relation entry is reused here.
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
            relation.DelfriendTime = packet.DelFriendTime;
            relation.m_AvatarInfo.PlayerSex = packet.PlayerSex;
            
            // IsTeamLeader arrives as a number and any value above 0 means leader. Option type,
            // guild, return code, scene and position are passed through unchanged.
            RelationController.Instance().OnReceivedOptionPanelInfo(relation, packet.TeamMemberNum, (packet.IsTeamLeader > 0) ? true : false, packet.optiontype, packet.guildguid, packet.returnRet, 
                packet.sceneclassid, packet.sceneinstid, packet.posx, packet.posz, packet.height);
        }
    }
}
