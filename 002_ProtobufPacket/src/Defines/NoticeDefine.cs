/// <summary>
/// Centre notice ids of the ChuanGong window.
/// </summary>
public enum NoticeDefine
{
    DECLINE_IN_BIGWORLD = 41002,
}
