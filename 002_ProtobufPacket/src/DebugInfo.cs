using UnityEngine;

/// <summary>
/// Frame rate counter of debug builds: Create adds it (once, on an object that survives scene
/// loads) only when the platform runs in debug mode; with log-to-screen on it logs the rate
/// every second.
/// </summary>
public class DebugInfo : MonoBehaviour
{
    private static DebugInfo m_Instance = null;
    public static DebugInfo Instance() { return m_Instance; }

    private float m_fTimer = 0;
    private int m_nFrames = 0;
    private float m_fFps = 0;
    private bool m_bLogToScreen = false;

    public float Fps { get { return m_fFps; } }

    public static void Create()
    {
        if (null != m_Instance || !PlatformHelper.IsEnableDebugMode())
        {
            return;
        }
        GameObject obj = new GameObject("DebugInfo");
        GameObject.DontDestroyOnLoad(obj);
        m_Instance = obj.AddComponent<DebugInfo>();
        m_Instance.m_bLogToScreen = PlatformHelper.IsLogToScreen();
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    void Update()
    {
        m_nFrames++;
        m_fTimer += Time.deltaTime;
        if (m_fTimer >= 1f)
        {
            m_fFps = m_nFrames / m_fTimer;
            m_nFrames = 0;
            m_fTimer = 0;
            if (m_bLogToScreen)
            {
                LogModule.DebugLog("FPS: " + m_fFps.ToString("F1"));
            }
        }
    }
}
