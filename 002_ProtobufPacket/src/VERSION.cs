/// <summary>
/// Version numbers as enum constants; ClientUpdateVersion and PrivateResourceVersion both equal 0.
/// </summary>
public enum VERSION
{
    GameVersion = 1,
    ProgramVersion = 99,
    ClientUpdateVersion = 0,
    PrivateResourceVersion = 0
}
