/// <summary>
/// A player's role in a live duel room, as GC_ENTERDUELROOMLIVEMODE.roleType carries it
/// (its LIVEROLETYPE: 1 hoster, 2 viewer, 3 fighter): the holder of the room, a watcher, the
/// challenger.
/// </summary>
public enum LiveShowRoleType
{
    WINNER = 1,
    COUCH_POTATO = 2,
    COMPETITOR = 3,
}
