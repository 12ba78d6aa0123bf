/*
 * Builds one team member record from the optional fields of a sync packet and stores it in the
 * team slot that the packet index names. It then refreshes each team-related view that currently
 * exists. The member count is read before and after the update, so that a change in team size can
 * raise the team-count red-dot flag. All the refreshes run only when UpdateMember reports success.
 */
using ProtobufPacket;
using Games.LogicObj;

public class GC_TEAM_SYNC_MEMBERINFO_Handler
{
	public GC_TEAM_SYNC_MEMBERINFO_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_TEAM_SYNC_MEMBERINFO packet)
	{
		int index = packet.index;
		// Only slots 0 through 4 are accepted. For example, index 5 or -1 returns before any team
		// state is touched.
		if (index < 0 || index >= 5)
		{
			return;
		}
		
		// A new TeamMember is built for every packet. Any field the packet lacks keeps whatever
		// the constructor sets, and nothing is copied from the member already in that slot.
		TeamMember teamMember = new TeamMember();
		if (packet.has_memberGuid)
		{
			teamMember.Guid = packet.memberGuid;
			// TeamJob is assigned only when a guid is present: slot 0 gets 0 and slots 1 to 4 get
			// 1.
			if (index == 0)
			{
				teamMember.TeamJob = 0;
			}
			else
			{
				teamMember.TeamJob = 1;
			}
		}
		if (packet.has_memberName)
		{
			teamMember.MemberName = packet.memberName;
		}
		if (packet.has_memberLevel)
		{
			teamMember.Level = packet.memberLevel;
		}
		if (packet.has_memberProf)
		{
			teamMember.Profession = packet.memberProf;
		}
		if (packet.has_memberSex)
		{
			teamMember.Sex = packet.memberSex;
		}
		if (packet.has_memberHP)
		{
			teamMember.HP = packet.memberHP;
		}
		if (packet.has_memberMaxHP)
		{
			teamMember.MaxHP = packet.memberMaxHP;
		}
		if (packet.has_memberState)
		{
			teamMember.MemberState = packet.memberState;
		}
		if (packet.has_sceneclass)
		{
			teamMember.SceneClassID = packet.sceneclass;
		}
		if (packet.has_sceneinst)
		{
			teamMember.SceneInstID = packet.sceneinst;
		}
		// The position needs both coordinates, with y fixed at 0. A packet that carries only posX
		// leaves ScenePos untouched.
		if (packet.has_posX && packet.has_posZ)
		{
			teamMember.ScenePos = new UnityEngine.Vector3(packet.posX, 0, packet.posZ);
		}
		if (packet.has_memberBodyId)
		{
			teamMember.BodyId = packet.memberBodyId;
		}
		if (packet.has_memberFaceId)
		{
			teamMember.FaceId = packet.memberFaceId;
		}
		if (packet.has_memberHairId)
		{
			teamMember.HairId = packet.memberHairId;
		}
		if (packet.has_memberWeaponId)
		{
			teamMember.WeaponId = packet.memberWeaponId;
		}
		if (packet.has_memberTalismanId)
		{
			teamMember.TalismanId = packet.memberTalismanId;
		}
		if (packet.has_memberWeaponRefineVisual)
		{
			teamMember.WeaponRefineVisual = packet.memberWeaponRefineVisual;
		}
		if (packet.has_memberWeaponPolishVisual)
		{
			teamMember.WeaponPolishVisual = packet.memberWeaponPolishVisual;
		}
		if (packet.has_memberbodycolorVisual)
		{
			teamMember.BodyColorVisuial = packet.memberbodycolorVisual;
		}
		if (packet.has_memberVipLevel)
		{
			teamMember.VipLevel = packet.memberVipLevel;
		}
		if (packet.has_familyGuid)
		{
			teamMember.FamilyGuid = packet.familyGuid;
		}

		// The counts taken around UpdateMember detect a change in team size. For example, 3 before
		// and 4 after marks the team count as changed.
		int preTeamMemberCount = GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount();
		bool bResult = GameManager.PlayerDataPool.TeamInfo.UpdateMember(index, teamMember);
		// A failed update stops here, so no UI is refreshed.
		if (false == bResult)
		{
			return;
		}
		int updateTeamMemberCount = GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount();

		// The flag is raised only when the count changed and LeftInfoTab is not 1. The red dot is
		// redrawn only if the controller instance exists.
		if (preTeamMemberCount != updateTeamMemberCount && PlayerPreferenceData.LeftInfoTab != 1)
		{
			LeftInfoController.m_bIsTeamCountChange = true;
			if (LeftInfoController.Instance() != null)
			{
				LeftInfoController.Instance().UpdateTeamRedDotShow();
			}
		}

		// Each window is null-checked because Instance() can return null. The object manager and
		// main player refreshes run on every successful update.
		if (null != TeamList.Instance())
		{
			TeamList.Instance().UpdateTeamMember();
		}

		if (null != MyTeamController.Instance())
		{
			MyTeamController.Instance().UpdateTeamMember();
		}

		ObjManager.UpdateTeamMemberPlayerShow();
		
		if (ObjManager.MainPlayer != null)
		{
			ObjManager.MainPlayer.ResetOtherPlayerEnemyFlag();
		}
		
		if (LeftInfoController.Instance() != null)
		{
			LeftInfoController.Instance().UpdateRedFlagShow();
		}
		
		if (AutoCombatFlagController.Instance() != null)
		{
			AutoCombatFlagController.Instance().UpdateSingleFlag();
		}

	}

}
