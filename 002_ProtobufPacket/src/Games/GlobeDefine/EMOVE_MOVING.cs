namespace Games.GlobeDefine
{
    /// <summary>
    /// Whether the player is moving, as a message field.
    /// </summary>
    public enum EMOVE_MOVING
    {
        k_NoMove = 0,
        k_YesMove = 1,
    }
}
