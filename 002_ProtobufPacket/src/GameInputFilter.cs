/// <summary>
/// Input validator for name and text fields (UIInput.onValidate): a character that the game's text
/// cannot carry is refused (returns 0): control characters, emoji halves (surrogates) and the NGUI
/// markup brackets.
/// </summary>
public class GameInputFilter
{
    public static char OnInputValidator(string text, int charIndex, char addedChar)
    {
        if (char.IsControl(addedChar) || char.IsSurrogate(addedChar))
        {
            return (char)0;
        }
        if (addedChar == '[' || addedChar == ']')
        {
            return (char)0;
        }
        return addedChar;
    }
}
