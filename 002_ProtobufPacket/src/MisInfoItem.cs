/*
 * Shows one mission name in a list and routes clicks by the mission type given to IntUI: main
 * missions go to MisMainInfo, surprise missions go to MisSurpriseInfo, and other types are
 * ignored. IntUI fills the name from the mission dictionary table and shows the doing flag for
 * accepted or completed missions.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Mission;
using Games.Table;  // 任务表头文件


// 描述：任务详细物件脚本

public class MisInfoItem : MonoBehaviour
{
    private int m_nMisID;
    private MISTYPE m_misType;

    public UILabel m_NameLabel;
    public GameObject m_DoingFlag;

    private void CleanUp()
    {
        m_nMisID = -1;
        m_misType = MISTYPE.MISTYPE_MAIN;
        m_NameLabel.text = string.Empty;
        m_DoingFlag.SetActive(false);
    }

    /// <summary>
    /// The type defaults to main, so callers that pass only an id get their clicks routed to
    /// MisMainInfo.
    /// </summary>
    public void IntUI(int nMisID, MISTYPE misType = MISTYPE.MISTYPE_MAIN)
    {
        m_nMisID = nMisID;
        m_misType = misType;
        Tab_MisDictionary uiItem = TableManager.GetMisDictionaryByID(m_nMisID, 0);

        if (null == uiItem)
        {
            return;
        }

        // An empty format argument drops any {0} placeholder in the table name.
        m_NameLabel.text = string.Format(uiItem.Name, string.Empty);

        // 步骤中的任务才有可能出现锁的情况
        MISSTATE misState = MissionManager.GetMisState(m_nMisID);
        if ( (misState == MISSTATE.MISSTATE_ACCEPTED) ||
             (misState == MISSTATE.MISSTATE_COMPLETED) )
        {
            m_DoingFlag.SetActive(true);
        }
    }


    // 任务详细物件点击
    public void ItemClicK()
    {
        switch (m_misType)
        {
            case MISTYPE.MISTYPE_MAIN:
                if (MisMainInfo.Instance())     // 点击打开任务详细
                {
                    MisMainInfo.Instance().MisItemClick(m_nMisID);
                }
                break;

            case MISTYPE.MISTYPE_SURPRISE:
                if (MisSurpriseInfo.Instance())     // 点击打开任务详细
                {
                    MisSurpriseInfo.Instance().MisItemClick(m_nMisID);
                }
                break;

            default:
                break;
        }

        
    }
}
