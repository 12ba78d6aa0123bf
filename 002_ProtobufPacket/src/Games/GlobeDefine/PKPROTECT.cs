namespace Games.GlobeDefine
{
    /// <summary>
    /// PK protect bits of PlayerData.PkProtectMode (the bits of PKPROTECTMODE): Other guards red/orange players, World the same server in the big world.
    /// </summary>
    public enum PKPROTECT
    {
        PkProtect_Guild = 1,
        PkProtect_Family = 2,
        PkProtect_White = 4,
        PkProtect_Other = 8,
        PkProtect_World = 16,
    }
}
