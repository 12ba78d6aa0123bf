using UnityEngine;

/// <summary>
/// The world map window; the scene map's world map button opens it.
/// </summary>
public class WorldMapController : MonoBehaviour
{
    public static void SceneMapOpenMap()
    {
        UIManager.ShowUI(UIInfo.WorldMapWindow);
    }
}
