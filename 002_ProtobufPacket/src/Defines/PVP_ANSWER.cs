/// <summary>
/// Answers to a PvP invitation (the numbers of PVPANSWERTYPETYPE: OK, CANCEL, OK_WAIT).
/// </summary>
public enum PVP_ANSWER
{
    ANSWER_OK = 0,
    ANSWER_CANCEL = 1,
    ANSWER_WAIT = 3,
}
