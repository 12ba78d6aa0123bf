/// <summary>
/// Dictionary ids of the ShenWu copy scene tips: EMPTY the label of a tier without a table row
/// ("-"), TEAM_NO_EXP the result's experience label when none was won.
/// </summary>
public enum DIC_TIP
{
    EMPTY = 1294,
    TEAM_NO_EXP = 41003,
}
