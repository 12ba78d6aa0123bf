/*
 * Ends a character's current skill at the server's request. If that character is using the skill
 * with FinishSkillId, type 1 breaks it and type 2 finishes it.
 */
using UnityEngine;
using Games.LogicObj;
using ProtoBuf;

public class GC_SKILL_FINISH_Handler
{
    // 服务器打断该玩家的当前使用的技能
    public static void ReceivePacket(ProtobufPacket.GC_SKILL_FINISH packet)
    {
        int objId = packet.objId;
        Obj_Char ownerObj = ObjManager.FindObjCharInScene(objId);
        if (ownerObj == null)
        {
            return;
        }
        if (ownerObj.SkillLogic == null)
        {
            return;
        }

        // A message for a skill other than the one in progress is ignored; FinishType values other
        // than 1 and 2 do nothing.
        if (ownerObj.SkillLogic.IsUsingSkill
            && ownerObj.SkillLogic.CurSkillExData != null
            && ownerObj.SkillLogic.CurSkillExData.Id == packet.FinishSkillId
            )
        {
            if (packet.FinishType == 1)//打断
            {
                ownerObj.SkillLogic.BreakCurSkill();
            }
            else if (packet.FinishType == 2)//完成
            {
                ownerObj.SkillLogic.FinshCurSkill(true);
            }
        }
    }
}
