/// <summary>
/// Result of a multi-player PvP round.
/// </summary>
public enum PVP_RESULT
{
    WIN = 0,
}
