using Games.Item;

/// <summary>
/// Opens the gem level-up window from the tips of a gem level-up material (UIInfo.GemRapidLevelUp);
/// the window works on the gem chosen in the gem window.
/// </summary>
public static class GemRapidLevelUp
{
    public static void OpenUI(Item item)
    {
        UIManager.ShowUI(UIInfo.GemRapidLevelUp);
    }
}
