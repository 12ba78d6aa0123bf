/*
 * Shows a foldable mission section header whose IsFold flag drives two sprites. A click only flips
 * the flag. UpdateUI resets the flag to false while setting the name and the done flag.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;


// 描述：任务章节列表子物件脚本

public class MisSectionItem : MonoBehaviour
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

    public GameObject m_FoldSprite;
    public GameObject m_UpFoldSprite;
    private bool m_bIsFold = false;
    public bool IsFold
    {
        set
        {
            // Setting true shows the up-fold sprite and hides the fold sprite; false does the
            // reverse, so exactly one of the two is active after each set.
            m_bIsFold = value;
            m_UpFoldSprite.SetActive(value);
            m_FoldSprite.SetActive(!value);
        }

        get { return m_bIsFold; }
    }

    private void CleanUp()
    {
        m_NameLabel.text = string.Empty;
        m_DoneFlag.SetActive(false);
        IsFold = false;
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
        if (m_PlayTween)
        {
            m_PlayTween.Play(true);
        }
    }

    public void ItemClick()
    {
        IsFold = !IsFold;
    }
}
