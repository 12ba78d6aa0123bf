/// <summary>
/// A scene instance: the scene (class id) and which copy of it (instance id); -1 when not set. A
/// class, as callers compare it with null.
/// </summary>
public class SceneID
{
    public int m_SceneClassID;
    public int m_SceneInstID;

    public SceneID(int nSceneClassID, int nSceneInstID)
    {
        m_SceneClassID = nSceneClassID;
        m_SceneInstID = nSceneInstID;
    }
}
