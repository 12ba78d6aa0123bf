/// <summary>
/// PvP kinds of an invitation answer (the numbers of PVPTYPE).
/// </summary>
public enum PVP_TYPE
{
    PVPTYPE_DUEL = (int)Games.GlobeDefine.PVPTYPE.TYPE_DUEL,
    PVPTYPE_FIGHT = (int)Games.GlobeDefine.PVPTYPE.TYPE_FIGHT,
}
