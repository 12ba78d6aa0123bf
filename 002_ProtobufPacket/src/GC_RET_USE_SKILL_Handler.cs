/*
 * Applies a server skill-use message to its sender. A failure cancels the main player's skill in
 * progress when its id matches. Otherwise the optional fields are read with defaults, and the main
 * player processes the packet. The skill then starts, unless the main player has already played it
 * on the client.
 */
using UnityEngine;
using Games.LogicObj;
using ProtoBuf;

public class GC_RET_USE_SKILL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_USE_SKILL packet)
    {
        if (packet == null)
        {
            return;
        }

        Obj_Char target = ObjManager.FindObjCharInScene(packet.senderId);
        if (target == null)
        {
            return;
        }

        // Failures for other senders, or for a skill that is not the one in progress, are ignored,
        // so an unrelated cast is not broken.
        if (packet.has_isFailed && packet.isFailed)
        {
            if (target.IsMainPlayer()
                && target.SkillLogic != null
                && target.SkillLogic.IsUsingSkill
                && target.SkillLogic.CurSkillExData != null
                && target.SkillLogic.CurSkillExData.Id == packet.skillId
                )
            {
                target.SkillLogic.BreakCurSkill();
            }

            return;
        }

        // These defaults apply when an optional field is absent: an empty name, -1 for the auto
        // index and the item data id, and not client-played.
        string skillName = string.Empty;
        int autoSkillIndex = -1;
        bool isClientPlayed = false;
        int itemDataId = -1;

        if (packet.has_skillname)
        {
            skillName = packet.skillname;
        }

        if (packet.has_autoSkillIndex)
        {
            autoSkillIndex = packet.autoSkillIndex;
        }

        if (packet.has_isClientPlayed)
        {
            isClientPlayed = packet.isClientPlayed;
        }

        if (packet.has_itemDataId)
        {
            itemDataId = packet.itemDataId;
        }

        // ProcessRecvUseSkillPacket runs for the main player even when the client-played return
        // below follows.
        if (target.IsMainPlayer() && ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ProcessRecvUseSkillPacket(packet);
        }

        // 规避主玩家释放技能被服务器打断的情况。
        if (isClientPlayed && target.IsMainPlayer())
        {
            // Do not interrupt the clientside casting skill.
            return;
        }

        // For any sender that reaches this line, SkillLogic must be set; the false argument and
        // the packet's TargetId are passed on.
        target.SkillLogic.UseSkill(packet.skillId, packet.TargetId, skillName, autoSkillIndex, false, itemDataId);
    }
}
