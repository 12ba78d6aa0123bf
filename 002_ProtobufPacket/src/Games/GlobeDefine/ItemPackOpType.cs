namespace Games.GlobeDefine
{
    /// <summary>
    /// Neaten (tidy) kinds of a pack: bound items first or unbound first.
    /// </summary>
    public enum ItemPackOpType
    {
        IPT_BIND = 0,
        IPT_UNBIND,
    }
}
