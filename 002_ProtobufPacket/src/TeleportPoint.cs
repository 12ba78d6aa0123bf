using UnityEngine;

/// <summary>
/// A teleport in the scene (ActiveSceneLogic places one per Teleport table row of the scene); it
/// keeps which row it stands for.
/// </summary>
public class TeleportPoint : MonoBehaviour
{
    private int m_nTeleportID = -1;
    public int TeleportID
    {
        get { return m_nTeleportID; }
        set { m_nTeleportID = value; }
    }
}
