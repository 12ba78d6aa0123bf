/// <summary>
/// Values of GC_CREATE_ROLE_RET.createresult (a plain int) that GC_CREATE_ROLE_RET_Handler tells
/// apart, on the numbering of the message's own CREATE_ROLE_RESULT list: 0 success, 2 the name
/// exists, 3 the name fails the word screening, 4 the name is too long/complex. System maintenance
/// is not in that list and takes the next number, 8.
/// </summary>
public static class CREATE_ROLE_RESULT
{
    public const int CREATE_ROLE_SUCCESSFUL = (int)ProtobufPacket.GC_CREATE_ROLE_RET.CREATE_ROLE_RESULT.CREATE_ROLE_SUCCESS;
    public const int CREATE_ROLE_ALREADY_EXIST = (int)ProtobufPacket.GC_CREATE_ROLE_RET.CREATE_ROLE_RESULT.CREATE_ROLE_FAIL_NAMEEXIST;
    public const int CREATE_ROLE_KEYWORD = (int)ProtobufPacket.GC_CREATE_ROLE_RET.CREATE_ROLE_RESULT.CREATE_ROLE_FAIL_NAMESCREENING;
    public const int CREATE_ROLE_NAMECOMPLEXITY = (int)ProtobufPacket.GC_CREATE_ROLE_RET.CREATE_ROLE_RESULT.CREATE_ROLE_FAIL_LONGNAME;
    public const int CREATE_ROLE_SYS_MAINTAIN = 8;
}
