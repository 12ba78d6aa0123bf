/// <summary>
/// Answer state of each member of a multi-player PvP invitation.
/// </summary>
public enum PVP_ACTION
{
    ACTION_WAIT = 0,
    ACTION_AGREE,
    ACTION_READY,
    ACTION_HAVEINGTASK,
    ACTION_HAVEINGMULPVP,
}
