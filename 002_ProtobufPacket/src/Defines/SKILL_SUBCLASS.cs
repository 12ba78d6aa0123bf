/// <summary>
/// Debuff page bits of an impact subclass: strike back 1, assist 2, focus 4, dian 8 (DebuffSignController's comment).
/// </summary>
public enum SKILL_SUBCLASS
{
    SKILLTAB_STRIKEBACK = 1,
    SKILLTAB_ASSIST = 2,
    SKILLTAB_FOUCS = 4,
    SKILLTAB_DIAN = 8,
}
