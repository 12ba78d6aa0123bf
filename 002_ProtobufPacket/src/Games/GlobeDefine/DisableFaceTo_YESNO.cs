namespace Games.GlobeDefine
{
    /// <summary>
    /// Tab flag: the NPC does not turn to face the player.
    /// </summary>
    public enum DisableFaceTo_YESNO
    {
        DISABLE_FACETO = 1,
    }
}
