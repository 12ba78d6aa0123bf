/*
 * Shows a collapsible section header. UpdateUI clears the row, sets the given name and shows the
 * done flag when bisDone is true. PlayUnfold runs the attached tween forward if one is assigned.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;


// 描述：历程任务列表子物件脚本

public class MisCircleSectionItem : MonoBehaviour
{
    public UIGrid m_ChildGrid;   //子物件列表

    public UIGrid ChildGrid
    {
        set { m_ChildGrid = value; }
        get { return m_ChildGrid; }
    }

    public UILabel m_NameLabel;
    public GameObject m_DoneFlag;
    public UIPlayTween m_PlayTween;

    private void CleanUp()
    {
        m_NameLabel.text = string.Empty;
        m_DoneFlag.SetActive(false);
    }

    public void UpdateUI(string strName, bool bisDone)
    {
        CleanUp();
        m_NameLabel.text = strName;

        if (bisDone)
        {
            m_DoneFlag.SetActive(true);
        }
    }

    public void PlayUnfold()
    {
        // With no tween assigned, unfolding does nothing.
        if (m_PlayTween)
        {
            m_PlayTween.Play(true);
        }
    }
}
