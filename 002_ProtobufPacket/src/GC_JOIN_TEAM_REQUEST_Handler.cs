using System;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

public class GC_JOIN_TEAM_REQUEST_Handler
{
    /// <summary>
    /// A player asks to join this player's team. With the auto-accept setting on (or the
    /// family-only one and the asker in the same family) the request is accepted at once;
    /// otherwise it waits in the applicant list, which the server syncs, and the team red dot is
    /// refreshed.
    /// </summary>
    public static void ReceivePacket(GC_JOIN_TEAM_REQUEST packet)
    {
        if (packet.requestGuid == UInt64.MaxValue)
            return;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        if (mainplayer == null)
            return;

        bool bAccept = AutoPlayerData.PlayerAutoData.m_AutoJoinTeamAccept != 0;
        if (!bAccept && AutoPlayerData.PlayerAutoData.m_AutoJoinTeamAcceptFamily != 0)
        {
            ulong myFamily = GameManager.PlayerDataPool.FamilyInfo.FamilyGuid;
            bAccept = myFamily != GlobeVar.INVALID_GUID && myFamily == packet.familyGuid;
        }

        if (bAccept)
        {
            mainplayer.ReqAllowJoin(packet.requestGuid);
            return;
        }

        if (null != LeftInfoController.Instance())
        {
            LeftInfoController.Instance().UpdateTeamRedDotShow();
        }
    }
}
