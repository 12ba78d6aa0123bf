/// <summary>
/// 用户行为统计
/// </summary>
public class UserBehivior
{
    /// <summary>
    /// Step tags; the two-digit prefix gives each tag's place in the sequence, from 01 to 13.
    /// </summary>
    public const string GameStart = "01_GameStart";
    public const string PlayCG = "02_PlayCG";

    public const string BeginUpdateRes = "03_BeginUpdateRes";

    public const string AskServerList = "04_AskServerList";
    public const string BeginLoadRes = "05_BeginLoadRes";
    public const string SDKLogin = "06_SDKlogin";
    public const string SDKGetToken = "07_SDKGetToken";
    public const string VerifyToken = "08_VerifyToken";
    public const string FinishVerifyToken = "09_FinishVerifyToken";
    public const string EnterRoleWindow = "10_EnterRoleWindow";
    public const string ClickEnterGame = "11_ClickEnterGame";

    public const string EnterFirstScene = "12_EnterFirstScene";

    public const string EnterMainCity = "13_EnterMainCity";

    /// <summary>
    /// Steps 10_A and 10_B are the two branches after 10: creating a role and choosing one.
    /// </summary>
    public const string EnterCreateRole = "10_A_EnterCreateRole";
    public const string CreateRole = "10_A_CreateRole";

    public const string EnterChooseRole = "10_B_EnterChooseRole";
    public const string ChooseRole = "10_B_ChooseRole";

    /// <summary>
    /// Composite format string with two placeholders, so it needs string.Format with two arguments.
    /// </summary>
    public const string VerifyTokenError = "08_A_VerifyTokenError:{0},{1}";

    /// <summary>
    /// One placeholder each here and in CreateRoleError; ChooseRoleError has none.
    /// </summary>
    public const string LoginResultError = "08_A_LoginResultError:{0}";

    public const string CreateRoleError = "10_A_CreateRoleError:{0}";

    public const string ChooseRoleError = "10_B_ChooseRoleError";
}
