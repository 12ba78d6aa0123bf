/// <summary>
/// Online state of a relation (the numbers of RELATION_STATE_TYPE).
/// </summary>
public enum eRELATION_STATE
{
    RELATION_STATE_ON = (int)Games.GlobeDefine.RELATION_STATE_TYPE.ONLINE,
}
