/*
 * Runs a click-order puzzle: objects named "1", "3", "2", "4", "0", "5" must be clicked in that
 * order. Each correct click reveals the matching m_Zhong entry, and any wrong click hides them all
 * and starts over. After the sixth correct click, mission 1234, if held, has its parameter set and
 * is marked completed, and the UI closes.
 */
using UnityEngine;
using Games.Mission;
using Games.GlobeDefine;

public class ZZHSLogic : MonoBehaviour {

    private static ZZHSLogic m_Instance = null;

    /// <summary>
    /// Position in m_RightSort of the next expected click.
    /// </summary>
    private int m_nCurClickIndex = 0;

    /// <summary>
    /// Expected click order. Each value is both the object name that must be clicked and the
    /// m_Zhong index to reveal.
    /// </summary>
    int[] m_RightSort = new int[] {1,3,2,4,0,5};

    public GameObject[] m_Zhong;

    public static ZZHSLogic Instance()
    {
        return m_Instance;
    }
	void Start () 
    {
        CleanUp();
    }

    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void ZhongClick(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        // Clicks past the end of the sequence are ignored.
        if (m_nCurClickIndex >= 0 && m_nCurClickIndex < m_RightSort.Length)
        {
            // Example: after "1" and "3", the next expected name is "2"; clicking "4" instead
            // calls CleanUp, hiding everything and resetting to the start.
            if (obj.name == m_RightSort[m_nCurClickIndex].ToString())
            {
                int index = m_RightSort[m_nCurClickIndex];
                // An index outside m_Zhong rejects the click without advancing.
                if (index < 0 || index >= m_Zhong.Length)
                {
                    return;
                }
                m_Zhong[index].SetActive(true);
                m_nCurClickIndex++;
                 
                // All six were clicked in order, so the mission is completed and the UI closes.
                if(m_nCurClickIndex >= m_RightSort.Length)
                {
                    //set mis
                    if (MissionManager.IsHaveMis(1234))
                    {
                        MissionManager.AskSetMisParam(1234, 0, 1);
                        MissionManager.AskSetMisState(1234, MISSTATE.MISSTATE_COMPLETED);
                    }
                    UIManager.CloseUI(UIInfo.MisZZHS);
                }               
            }
            else 
            {
                CleanUp();
            }
        }
    }

    void CleanUp()
    {
        m_nCurClickIndex = 0;
        for (int i = 0; i < m_Zhong.Length; i++)
        {
            m_Zhong[i].SetActive(false);
        }
    }
}
