/// <summary>
/// PK protect bits of PlayerData.PkProtectMode as the PK settings window reads them (the bits of PKPROTECTMODE).
/// </summary>
public enum PK_PROTECT
{
    IS_PROTECT_GUILD = (int)Games.GlobeDefine.PKPROTECTMODE.PK_GUILD,
    IS_PROTECT_FAMILY = (int)Games.GlobeDefine.PKPROTECTMODE.PK_FAMILY,
    IS_PROTECT_WHITE = (int)Games.GlobeDefine.PKPROTECTMODE.PK_WHITE,
    IS_PROTECT_REDANDORANGE = (int)Games.GlobeDefine.PKPROTECTMODE.PK_REDANDORANGE,
    IS_PROTECT_SAMESERVER = (int)Games.GlobeDefine.PKPROTECTMODE.PK_SAMESERVER,
}
