/*
 * Shows the copy-scene result UI only when an active scene exists, it is a copy scene and Result
 * is non-zero. The packet is stored in CopySceneResultLogic's static field before ShowUI.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COPYSCENE_RESULT_Handler 
{
    public static void ReceivePacket(GC_COPYSCENE_RESULT packet)
    {
        if (null == GameManager.CurActiveScene)
            return;

        if (!GameManager.CurActiveScene.IsCopyScene())
            return;

        if (packet.Result == 0)
            return;

		CopySceneResultLogic.m_Packet = packet;  

        UIManager.ShowUI(UIInfo.CopySceneResult);
    }
}
