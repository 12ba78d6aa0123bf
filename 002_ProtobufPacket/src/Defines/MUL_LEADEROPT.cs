/// <summary>
/// Leader operations of a multi-player PvP invitation.
/// </summary>
public enum MUL_LEADEROPT
{
    LEADEROPT_READY = 0,
    LEADEROPT_CLOSE,
}
