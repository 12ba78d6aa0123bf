/// <summary>
/// Common main player animations: ME_PICK is the pick-up/collect animation.
/// </summary>
public enum MeAniCommon
{
    ME_PICK = (int)Games.GlobeDefine.CHARANIMIDDEFINE.PICKUP_COLLECT,
}
