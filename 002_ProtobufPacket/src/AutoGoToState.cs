/// <summary>
/// Destinations of Utils.AutoGoTo named by the master windows: ids of the chat link path table.
/// </summary>
public class AutoGoToState
{
    public const int MASTER = 3;
    public const int RESERVE = 4;
}
