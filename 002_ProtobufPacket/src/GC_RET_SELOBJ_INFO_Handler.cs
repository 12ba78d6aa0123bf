/*
 * Applies the server's target selection. The main player's target becomes the scene character with
 * seleobjId, or null when none is found. The target frame and the skill range effect are then
 * refreshed.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using ProtoBuf;

public class GC_RET_SELOBJ_INFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_SELOBJ_INFO packet)
    {
        int targetId = packet.seleobjId;

        // Returns before reading SelectTarget, which needs the main player.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // The previous target is kept so the skill bar can move its range effect away from it
        // after the switch.
        Obj_Char oldTarget = ObjManager.MainPlayer.SelectTarget;
        Obj_Char newTarget = ObjManager.FindObjCharInScene(targetId);
        if (newTarget)
        {
            ObjManager.MainPlayer.SelectTarget = newTarget;
        }
        else
        {
            ObjManager.MainPlayer.SelectTarget = null;
        }
        // The frame updates in either case, so a cleared target is shown as well.
        ObjManager.MainPlayer.UpdateTargetFrame();

        // 切换目标后更新技能范围效果
        if (SkillBarController.Instance() != null)
        {
            SkillBarController.Instance().SwitchSkillRangeEffectTarget(oldTarget);
        }
    }
}
