/// <summary>
/// Values of GC_CREATE_ROLE_RET.createresult (a plain int) that GC_CREATE_ROLE_RET_Handler tells
/// apart, on the numbering of the message's own CREATE_ROLE_RESULT list: 0 success, 2 the name
/// exists, 3 the name fails the word screening, 4 the name is too long/complex. System maintenance
/// is not in that list and takes the next number, 8.
/// </summary>
public static class CREATE_ROLE_RESULT
{
    public const int CREATE_ROLE_SUCCESSFUL = 0;
    public const int CREATE_ROLE_ALREADY_EXIST = 2;
    public const int CREATE_ROLE_KEYWORD = 3;
    public const int CREATE_ROLE_NAMECOMPLEXITY = 4;
    public const int CREATE_ROLE_SYS_MAINTAIN = 8;
}
