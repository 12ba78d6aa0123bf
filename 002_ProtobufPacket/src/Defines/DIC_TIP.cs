/// <summary>
/// Dictionary ids of the ShenWu copy scene tips.
/// </summary>
public enum DIC_TIP
{
    EMPTY = 0,
    TEAM_NO_EXP,
}
