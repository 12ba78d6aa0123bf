/*
 * Shows one mission name in a list and forwards clicks on it to the MisCircleInfo singleton with
 * the stored mission id. IntUI reads the name from the mission dictionary table and shows the
 * doing flag for accepted or completed missions.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Mission;
using Games.Table;  // 任务表头文件


// 描述：任务详细物件脚本

public class MisCircleInfoItem : MonoBehaviour
{
    private int m_nMisID;

    public UILabel m_NameLabel;
    public GameObject m_DoingFlag;

    private void CleanUp()
    {
        m_nMisID = -1;

        m_NameLabel.text = string.Empty;
        m_DoingFlag.SetActive(false);
    }

    public void IntUI(int nMisID)
    {
        m_nMisID = nMisID;
        Tab_MisDictionary uiItem = TableManager.GetMisDictionaryByID(m_nMisID, 0);

        if (null == uiItem)
        {
            return;
        }

        // Formatting with an empty argument removes a {0} placeholder from the table name, e.g.
        // "Hunt{0}" becomes "Hunt".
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
        if (MisCircleInfo.Instance())     // 点击打开任务详细
        {
            MisCircleInfo.Instance().MisItemClick(m_nMisID);
        }
    }
}
