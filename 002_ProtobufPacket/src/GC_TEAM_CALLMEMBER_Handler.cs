/*
 * Handles a team call when the main player exists and the packet's sceneID has a scene class. If
 * auto follow is set to 1, it agrees at once. Otherwise it opens a countdown OK/cancel box naming
 * the inviter. The answer goes back as a result packet, with 0 for agree and 1 for refuse.
 */
using System.Runtime;
using Games.Table;
using Games.LogicObj;
using UnityEngine;
using ProtobufPacket;

public class GC_TEAM_CALLMEMBER_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_TEAM_CALLMEMBER packet)
    {
        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (null != MainPlayer)
        {
            Tab_SceneClass InviterClass = TableManager.GetSceneClassByID(packet.sceneID, 0);

            if (InviterClass != null)
            {
                if (AutoPlayerData.PlayerAutoData.m_AutoFollowTeam == 1)
                {
                    OnAgree();
                }
                else
                {
                    string MsgContent = StrDictionary.GetClientDictionaryString("#{55}", packet.inviterName);
                    MessageBoxController.OpenOKCancelCountDownBox(MsgContent, string.Empty, OnAgree, OnDefuse, OnDefuse);
                }
            }
        }
    }

    private static void OnAgree()
    {
        CG_TEAM_CALLMEMBER_RESULT_PAK resultPacket = new CG_TEAM_CALLMEMBER_RESULT_PAK();
        resultPacket.data.result = 0;//同意
        resultPacket.SendPacket();
        // Agreeing also calls BreakCollect on the main player, while refusing does not.
        if (ObjManager.MainPlayer != null)
            ObjManager.MainPlayer.BreakCollect();
    }

    private static void OnDefuse()
    {
        CG_TEAM_CALLMEMBER_RESULT_PAK resultPacket = new CG_TEAM_CALLMEMBER_RESULT_PAK();
        resultPacket.data.result = 1;//拒绝
        resultPacket.SendPacket();
    }
}
