/*
 * Builds a fresh SwordTeam from another team's data and shows it in the target view, leaving the
 * player's own cached team untouched.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SWORDTEAM_RET_OTHERINFO_Handler
{
    public static void ReceivePacket(GC_SWORDTEAM_RET_OTHERINFO packet)
    {
        SwordTeam swordteamInfo = new SwordTeam();
        swordteamInfo.UpdateData(packet);
        SwordTeamTargetViewLogic.ShowSwordTeamTargetUI(swordteamInfo);
    }

}
