/*
 * Holds the label that shows the success count of a PVE couple run, reached through a static
 * instance that is set only while the object is enabled. UpdateSuccessCount writes the count
 * through a dictionary string and hides the boss-time object, and the detail button opens a help
 * tip.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
public class PVECoupleBpSuccess : MonoBehaviour {
    public UILabel m_SuccessCount;
    public GameObject m_BossTime;
    static PVECoupleBpSuccess m_Instance;

    public static PVECoupleBpSuccess Instance()
    {
        return m_Instance;
    }
    void OnEnable()
    {
        m_Instance = this;
    }
    void OnDisable()
    {
        m_Instance = null;
    }


    public void UpdateSuccessCount(int successCount, bool isBossTime)
    {
        // The count is inserted into dictionary entry 7540.
        m_SuccessCount.text = StrDictionary.GetClientDictionaryString("#{7540}", successCount);
        m_BossTime.SetActive(false);
    }


    public void OnClickShowDetail()
    { 
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{7523}"),string.Empty);
    }
}
