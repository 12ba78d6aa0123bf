/// <summary>
/// Result of a role selection on reconnect.
/// </summary>
public enum eSelectRoleResult
{
    SelectRoleResult_Success = 0,
    SelectRoleResult_Failed_NotInSameBigCity = 2,
}
