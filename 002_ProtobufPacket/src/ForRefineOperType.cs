/// <summary>
/// Who a refine-for-another finish message is for, in GC_FINISH_FORREFINE.isoperator: the
/// operator (1, as isoperator is 1 for the operator in GC_RESPONSE_FORREFINE) or the watcher.
/// </summary>
public enum ForRefineOperType
{
    FRO_VIEWER = 0,
    FRO_FINISH = 1,
}

/// <summary>
/// GC_FINISH_FORREFINE.isleavescene: whether the finish also takes the player out of the
/// refine scene (then the awards show after entering the next scene).
/// </summary>
public enum ForRefineSceneOperType
{
    FRSO_STAY_SCENE = 0,
    FRSO_LEAVE_SCENE = 1,
}
