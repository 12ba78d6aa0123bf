/*
 * Sets a scene character's animation state from the server. For states 2 and 9 it also records the
 * hit source object and skill, using -1 for any field the packet lacks.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class GC_UPDATE_ANIMATION_STATE_Handler
{
	public GC_UPDATE_ANIMATION_STATE_Handler()
	{

	}

	public static void ReceivePacket(ProtobufPacket.GC_UPDATE_ANIMATION_STATE packet)
	{
		if (packet == null)
			return;

		Obj_Char objChar = ObjManager.FindObjCharInScene(packet.objId);
		if (objChar != null)
		{
			if (2 == packet.AnimationState || 9 == packet.AnimationState)
			{
				int sourceServerID = -1;
				int hitSourceSkillID = -1;
				if (packet.has_SourceObjId)
				{
					sourceServerID = packet.SourceObjId;
				}
				if (packet.has_SourceSkillId)
				{
					hitSourceSkillID = packet.SourceSkillId;
				}
				// If the main player is the source and the skill's ClientHitIndex is not -1, the
				// handler returns early. In that case neither the hit source nor the animation
				// state is updated.
				if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.ServerID == sourceServerID)
				{
					Tab_SkillEx skillEx = TableManager.GetSkillExByID(hitSourceSkillID, 0);
					if (skillEx != null && skillEx.ClientHitIndex != -1)
					{
						return;
					}
				}
				objChar.HitSourObjId = sourceServerID;
				objChar.HitSourceSkillId = hitSourceSkillID;
			}
			objChar.CurObjAnimState = (OBJ_ANIMSTATE)packet.AnimationState;
		}
	}
}
