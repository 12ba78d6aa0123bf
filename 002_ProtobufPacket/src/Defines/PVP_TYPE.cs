/// <summary>
/// PvP kinds of an invitation answer (the numbers of PVPTYPE).
/// </summary>
public enum PVP_TYPE
{
    PVPTYPE_DUEL = 0,
    PVPTYPE_FIGHT = 1,
}
