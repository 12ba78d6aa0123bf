/// <summary>
/// Heptaduel (七人斗) grades, lowest first: a higher number is a higher grade (group above finalGroup is a demotion).
/// </summary>
public enum HDGroup
{
    HDG_E = 0,
    HDG_D,
    HDG_C,
    HDG_B,
    HDG_A,
    HDG_PLATINUM,
}
