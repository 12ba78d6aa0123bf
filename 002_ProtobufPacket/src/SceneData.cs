using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// The player's scene facts from the server: the channel (scene instance) the player is in, how
/// many channels the scene has and which are open (GC_ENTER_SCENE, GC_RET_CHANNELINFO), and the
/// scenes the player has reached (GC_SYNC_REACHEDSCENE).
/// </summary>
public class SceneData
{
    static int m_SceneInst = 0;
    static int m_SceneInstCount = 0;
    static List<int> m_SceneInstList = new List<int>();
    static List<int> m_ReachedSceneList = new List<int>();

    /// <summary>Zero-based channel of the current scene (shown to players as +1).</summary>
    public static int SceneInst
    {
        get { return m_SceneInst; }
    }

    /// <summary>Channel count of the current scene; 0 means the scene offers no channel choice.</summary>
    public static int SceneInstCount
    {
        get { return m_SceneInstCount; }
    }

    /// <summary>The open channels of the current scene.</summary>
    public static List<int> SceneInstList
    {
        get { return m_SceneInstList; }
    }

    public static List<int> ReachedSceneList
    {
        get { return m_ReachedSceneList; }
    }

    public static void UpdateSceneInst(GC_ENTER_SCENE packet)
    {
        SetSceneInst(packet.sceneinst, packet.sceneinstcount, packet.sceneactivation);
    }

    // the server's answer to the map's change-channel button: the channel list opens on it
    public static void UpdateSceneInst(GC_RET_CHANNELINFO packet)
    {
        SetSceneInst(packet.sceneinst, packet.sceneinstcount, packet.sceneactivation);
        if (null != SceneMapController.Instance())
        {
            SceneMapController.Instance().ShowChannelInfo();
        }
    }

    static void SetSceneInst(int nSceneInst, int nSceneInstCount, List<int> activeList)
    {
        m_SceneInst = nSceneInst;
        m_SceneInstCount = nSceneInstCount;
        m_SceneInstList = new List<int>();
        if (activeList != null)
        {
            m_SceneInstList.AddRange(activeList);
        }
    }

    public static void UpdateReachedScenes(GC_SYNC_REACHEDSCENE packet)
    {
        m_ReachedSceneList = new List<int>(packet.reachedSceneID);
    }

    /// <summary>
    /// The map window's scene name colour: red where players may fight (ActiveSceneLogic.IsCanPK),
    /// green where they may not.
    /// </summary>
    public static Color GetSceneNameColor(int nSceneClassID)
    {
        return Games.Scene.ActiveSceneLogic.IsCanPK(nSceneClassID) ? Color.red : Color.green;
    }
}
