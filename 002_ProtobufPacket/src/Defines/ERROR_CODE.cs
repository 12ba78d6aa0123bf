/// <summary>
/// Notice ids of the family windows.
/// </summary>
public enum ERROR_CODE
{
    FAMILY_NOT_SELECTED_FAMILY = 0,
    FAMILY_NOT_IS_CHIEF = 41001,
}
