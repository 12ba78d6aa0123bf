/// <summary>
/// Answers to a PvP invitation (the numbers of PVPANSWERTYPETYPE: OK, CANCEL, OK_WAIT).
/// </summary>
public enum PVP_ANSWER
{
    ANSWER_OK = (int)Games.GlobeDefine.PVPANSWERTYPETYPE.TYPE_OK,
    ANSWER_CANCEL = (int)Games.GlobeDefine.PVPANSWERTYPETYPE.TYPE_CANCEL,
    ANSWER_WAIT = (int)Games.GlobeDefine.PVPANSWERTYPETYPE.TYPE_OK_WAIT,
}
