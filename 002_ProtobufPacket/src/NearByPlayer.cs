using System;

/// <summary>
/// A player standing nearby, as GC_NEAR_PLAYERLIST lists him for the team window (to invite).
/// </summary>
public class NearByPlayer
{
    public ulong Guid = ulong.MaxValue;
    public string Name = string.Empty;
    public int Level = 0;
    public int Profession = -1;
    // combat value
    public int Com = 0;
}

/// <summary>
/// A team nearby, as GC_NEAR_TEAMLIST lists it (to apply to): its leader's name, level,
/// profession and combat value, the team id and how many members it has.
/// </summary>
public class NearByTeam
{
    public ulong Guid = ulong.MaxValue;
    public string Name = string.Empty;
    public int Level = 0;
    public int Profession = -1;
    public int Com = 0;
    public int TeamID = -1;
    public int TeamCount = 0;
}
