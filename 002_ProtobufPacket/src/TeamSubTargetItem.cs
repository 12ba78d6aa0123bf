/*
 * A sub-target row under a TeamTargetItem. InitUI resets the row, stores its activity id, index
 * and parent, sets the name and updates the completed marker. A click passes the row's index to
 * the parent's SubItemClick.
 */
using Games.Table;
using UnityEngine;

public class TeamSubTargetItem : MonoBehaviour
{
    public UILabel m_NameLabel;

    private int m_nActId;
    private int m_nIndex;
    private TeamTargetItem m_Parent;
    public GameObject CompletedSpr;  // 副本完成的标志

    public TeamTargetItem Parent
    {
        get { return m_Parent; }
    }

    void CleanUp()
    {
        m_nActId = -1;
        m_nIndex = -1;
        if (m_NameLabel)
        {
            m_NameLabel.text = string.Empty;
        }
        if (CompletedSpr)
        {
            CompletedSpr.SetActive(false);
        }
    }

    public void InitUI(string strName, int nActId, int nIndex, TeamTargetItem parent)
    {
        CleanUp();

        m_nActId = nActId;
        m_nIndex = nIndex;
        m_Parent = parent;

        if (m_NameLabel)
        {
            m_NameLabel.text = strName;
        }

        SetCompletedSpr();
    }

    void SetCompletedSpr()
    {
        if (null == CompletedSpr)
        {
            return;
        }

        // The table row is found by activity id and index. Only rows with ActTimes 1 change the
        // marker, which shows when the join count for the row's scene is 0; otherwise it stays
        // hidden as CleanUp left it.
        Tab_TeamPlatform tab = TableManager.GetTeamPlatformByID(m_nActId, m_nIndex);
        if (null == tab)
        {
            return;
        }
        if (tab.ActTimes == 1)
        {
            CompletedSpr.SetActive(GameManager.PlayerDataPool.GetCopySceneJoinCount(tab.SceneID, false) == 0);
        }

    }

    // 选择子项
    public void ItemClick()
    {
        if (Parent)
        {
            Parent.SubItemClick(m_nIndex);
        }
    }
}
