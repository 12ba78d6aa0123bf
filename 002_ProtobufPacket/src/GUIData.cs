/*
 * Holds static delegate fields that listeners assign to receive nearby team and player lists, team
 * data and applicant changes, and player search results. Each field is null until assigned, so
 * callers must check it before invoking.
 */
using UnityEngine;
using ProtobufPacket;

public class GUIData
{
    public delegate void NearbyTeamUpdateDelegate(GC_NEAR_TEAMLIST packet);
    public static NearbyTeamUpdateDelegate delNearByTeampUpdate;

    public delegate void NearbyPlayerUpdateDelegate(GC_NEAR_PLAYERLIST packet);
    public static NearbyPlayerUpdateDelegate delNearByPlayerUpdate;

    public delegate void TeamDataUpdateDelegate();
    public static TeamDataUpdateDelegate delTeamDataUpdate;

    public delegate void TeamApplicantUpdateDelegate();
    public static TeamApplicantUpdateDelegate delTeamApplicantUpdate;

    public delegate void PlayerFindResultDelegate(GC_FINDPLAYER packet);
    public static PlayerFindResultDelegate delPlayerFindResult;
}
