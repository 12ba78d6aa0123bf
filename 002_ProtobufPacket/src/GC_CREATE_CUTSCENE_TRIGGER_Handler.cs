/*
 * Asks the active scene's CutsceneManager to create a trigger from the packet's dynamic area ID,
 * cutscene ID and trigger type. Nothing happens without an active scene or a manager.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

// 创建剧情触发点
public class GC_CREATE_CUTSCENE_TRIGGER_Handler
{
    public static void ReceivePacket(GC_CREATE_CUTSCENE_TRIGGER packet)
    {
        if (GameManager.CurActiveScene == null)
            return;

        if (GameManager.CurActiveScene.CutsceneManager == null)
            return;

        GameManager.CurActiveScene.CutsceneManager.CreateTrigger(packet.DynamicAreaId, packet.CutsceneId, packet.TriggerType);
    }
}
