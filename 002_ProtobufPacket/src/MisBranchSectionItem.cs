/*
 * A foldable section header in the branch mission list: UpdateUI resets the label, the done flag
 * and the fold state, then sets the name and shows the done mark. Clicking the header flips the
 * fold state, which swaps the two arrow sprites, and PlayUnfold runs the tween.
 */
using UnityEngine;


public class MisBranchSectionItem : MonoBehaviour 
{
    public UIGrid   m_ChildGrid;                // 下属子节点Grid控件
    public UILabel m_NameLabel;
    public GameObject m_DoneFlag;
    public UIPlayTween m_PlayTween;
    public GameObject   m_FoldSprite;
    public GameObject   m_UpFoldSprite;
    private bool        m_bIsFold;
    public UIGrid ChildGrid
    {
        get { return m_ChildGrid; }
        set { m_ChildGrid = value; }
    }

    public bool IsFold
    {
        get { return m_bIsFold; }
        // Only one of the two sprites is ever active: the up sprite when folded, the other when
        // not.
        set 
        {
            m_bIsFold = value;
            m_UpFoldSprite.SetActive(value);
            m_FoldSprite.SetActive(!value);
        }
    }

    void CleanUp()
    {
        m_NameLabel.text = string.Empty;
        m_DoneFlag.SetActive(false);
        IsFold = false;
    }

    public void UpdateUI(string strName, bool bisDone)
    {
        // The reset runs first, so a reused header never keeps an old done flag or fold state.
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
