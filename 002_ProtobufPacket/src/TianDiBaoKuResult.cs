/*
 * Result root that shows the win or lose child from the static m_Packet. Enabling a child runs its
 * OnEnable, which reads the same m_Packet. Instance() is only non-null while this object is
 * enabled.
 */
using UnityEngine;
using ProtobufPacket;

public class TianDiBaoKuResult : MonoBehaviour 
{
    public GameObject m_WinObj;

    public GameObject m_LoseObj;

    static TianDiBaoKuResult m_Instance = null;
    /// <summary>
    /// Shared by the win and lose panels, which read it when they are enabled.
    /// </summary>
    public static GC_TDBK_RESULT m_Packet = new GC_TDBK_RESULT();
    public static TianDiBaoKuResult Instance()
    {
        return m_Instance;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        m_Instance = this;
        Init();
    }

    private void Init()
    {
        if (m_WinObj)
        {
            // Only Result 1 counts as a win, so every other value, including the default, shows
            // the lose panel.
            m_WinObj.SetActive(m_Packet.Result == 1);
        }

        if (m_LoseObj)
        {
            m_LoseObj.SetActive(m_Packet.Result != 1);
        }
    }
}
