/*
 * Shows a foldable chapter header in the surprise-mission list. UpdateUI stores the section and
 * chapter ids together with the name and done flag, and resets the fold state to false. A click
 * flips the fold sprites and then reports both ids to the MisSurpriseInfo singleton.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;

// 描述：奇遇副任务列表子物件脚本

public class MisSurpriseChapterItem : MonoBehaviour
{
    public UIGrid m_ChildGrid;   //子物件列表

    private int m_nSectionID;
    private int m_nChapterID;

    public UIGrid ChildGrid
    {
        set { m_ChildGrid = value; }
        get { return m_ChildGrid; }
    }

    public UILabel m_NameLabel;

    public GameObject m_DoneFlag;
    public UIPlayTween m_PlayTween;

    public GameObject m_FoldSprite;
    public GameObject m_UpFoldSprite;
    private bool m_bIsFold = false;
    /// <summary>
    /// The setter keeps the two fold sprites opposite: true shows the up-fold one and hides the
    /// other.
    /// </summary>
    public bool IsFold
    {
        set
        {
            m_bIsFold = value;
            m_UpFoldSprite.SetActive(value);
            m_FoldSprite.SetActive(!value);
        }

        get { return m_bIsFold; }
    }

    /// <summary>
    /// Section and chapter ids are reset to -1 here; UpdateUI then sets them, so the click below
    /// names this chapter.
    /// </summary>
    private void CleanUp()
    {
        m_nSectionID = -1;
        m_nChapterID = -1;
        m_NameLabel.text = string.Empty;
        m_DoneFlag.SetActive(false);
        IsFold = false;
    }

    public void UpdateUI(int nSectionID, int nChapterID, string strName, bool bisDone)
    {
        CleanUp();
        m_nSectionID = nSectionID;
        m_nChapterID = nChapterID;
        m_NameLabel.text = strName;

        if (bisDone)
        {
            m_DoneFlag.SetActive(true);
        }
    }

    public void PlayUnfold()
    {
        if (m_PlayTween)
        {
            m_PlayTween.Play(true);
        }
    }

    public void ItemClick()
    {
        // The fold state flips before the click is reported, and it flips even when
        // MisSurpriseInfo has no instance.
        IsFold = !IsFold;

        if (MisSurpriseInfo.Instance())
        {
            MisSurpriseInfo.Instance().SectionClick(m_nSectionID, m_nChapterID);
        }
    }
}
