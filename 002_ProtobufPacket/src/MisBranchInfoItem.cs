/*
 * A list entry for one branch mission: IntUI sets the name label from the mission table and shows
 * the doing flag when the mission is accepted or completed. ItemClicK sends the stored mission id
 * to MisBranchInfo when an instance is present.
 */
using UnityEngine;
using Games.Mission;
using Games.GlobeDefine;
using Games.Table;

public class MisBranchInfoItem : MonoBehaviour 
{
    private int m_nMisID;
    public UILabel     m_NameLabel;
    public GameObject  m_DoingFlag;

    void CleanUp()
    {
        m_nMisID = -1;
        m_NameLabel.text = string.Empty;
        m_DoingFlag.SetActive(false);
    }

    public void IntUI(int nMisID)
    {
        m_nMisID = nMisID;

        Tab_MisDictionary oTab_MissionDictionary = TableManager.GetMisDictionaryByID(nMisID, 0);
        if (null == oTab_MissionDictionary)
        {
            return;
        }

        m_NameLabel.text = string.Format(oTab_MissionDictionary.Name, string.Empty);

        MISSTATE eMisState = MissionManager.GetMisState(nMisID);
        if (eMisState == MISSTATE.MISSTATE_ACCEPTED || eMisState == MISSTATE.MISSTATE_COMPLETED)
        {
            m_DoingFlag.SetActive(true);
        }
    }

    public void ItemClicK()
    {
        if (MisBranchInfo.Instance())
        {
            MisBranchInfo.Instance().MisItemClick(m_nMisID);
        }
    }
} 
