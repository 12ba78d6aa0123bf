/// <summary>
/// Help kinds of a system help message (ChuanGong reward).
/// </summary>
public enum GameSystemMsgType
{
    HELP_CHUANGONG_REWARD = 0,
}
