/// <summary>
/// A player's role in a live duel room, as the handlers read the wire's roleType: in
/// GC_ENTERDUELROOMLIVEMODE (its LIVEROLETYPE: 1 hoster, 2 viewer, 3 fighter) the room's holder
/// gets the share window, a viewer the viewer frame and the fighter nothing (GC_LIVESHOW_DUEL_DATA
/// opens the host frame for the fighter); in GC_DUELROOMFIGHTERHP (its FIGHTPLAYERTYPE: 1 hoster,
/// 2 fighter) 2 is the fighter's health.
/// </summary>
public enum LiveShowRoleType
{
    WINNER = 1,
    COMPETITOR = 2,
    COUCH_POTATO = 3,
}
