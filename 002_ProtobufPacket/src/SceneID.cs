/// <summary>
/// A scene instance: the scene (class id) and which copy of it (instance id); -1 when not set. A
/// class, as callers compare it with null.
/// </summary>
public class SceneID
{
    // The daily recommendation's monster shortcuts lead to this scene; the first commit holds no
    // id for it, so it is no scene and those shortcuts build no path.
    public const int SCENE_Jingzhong = -1;

    public int m_SceneClassID;
    public int m_SceneInstID;

    public SceneID(int nSceneClassID, int nSceneInstID)
    {
        m_SceneClassID = nSceneClassID;
        m_SceneInstID = nSceneInstID;
    }
}
