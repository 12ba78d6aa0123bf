namespace Games.LogicObj
{
    /// <summary>
    /// Base actions of a player-like model, as animation ids (CHARANIMIDDEFINE): BASE_ACT_FLY is
    /// the flying idle.
    /// </summary>
    public static class PlayerBase
    {
        public enum BASE_ACT_TYPE
        {
            BASE_ACT_FLY = (int)Games.GlobeDefine.CHARANIMIDDEFINE.Ride_Fly,
        }
    }
}
