namespace Games.GlobeDefine
{
    /// <summary>
    /// PK protect bits of PlayerData.PkProtectMode (the bits of PKPROTECTMODE): Other guards red/orange players, World the same server in the big world.
    /// </summary>
    public enum PKPROTECT
    {
        PkProtect_Guild = (int)PKPROTECTMODE.PK_GUILD,
        PkProtect_Family = (int)PKPROTECTMODE.PK_FAMILY,
        PkProtect_White = (int)PKPROTECTMODE.PK_WHITE,
        PkProtect_Other = (int)PKPROTECTMODE.PK_REDANDORANGE,
        PkProtect_World = (int)PKPROTECTMODE.PK_SAMESERVER,
    }
}
