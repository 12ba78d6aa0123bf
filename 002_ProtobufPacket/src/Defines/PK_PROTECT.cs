/// <summary>
/// PK protect bits of PlayerData.PkProtectMode as the PK settings window reads them (the bits of PKPROTECTMODE).
/// </summary>
public enum PK_PROTECT
{
    IS_PROTECT_GUILD = 1,
    IS_PROTECT_FAMILY = 2,
    IS_PROTECT_WHITE = 4,
    IS_PROTECT_REDANDORANGE = 8,
    IS_PROTECT_SAMESERVER = 16,
}
