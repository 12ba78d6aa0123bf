namespace Games.GlobeDefine
{
    /// <summary>
    /// Professions by their first-charge names, in PROFESSION order (preview npcs 308 to 311).
    /// </summary>
    public enum EPlayerProfessionType
    {
        luoxuan = (int)PROFESSION.QINGYUN,
        guying = (int)PROFESSION.TIANYIN,
        yayu = (int)PROFESSION.GUIWANG,
        mengmian = (int)PROFESSION.HEHUAN,
    }
}
