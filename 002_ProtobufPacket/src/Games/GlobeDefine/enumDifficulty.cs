namespace Games.GlobeDefine
{
    /// <summary>
    /// Difficulty of a copy scene: the index of its row in Tab_CopyScene (normal first).
    /// </summary>
    public enum enumDifficulty
    {
        DIFFICULTY_PU = 0,
    }
}
