/*
 * Shows one chapter row in a mission list. UpdateUI resets the row, stores the section and index
 * ids, and fills the label from the chapter table row those ids select. A click goes to the
 * MisMainInfo singleton with this item, but only while the child grid is active in the hierarchy.
 * SetChooseState swaps the normal and pressed sprites.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;

// 描述：奇遇副任务列表子物件脚本

public class MisChapterItem : MonoBehaviour
{
    public UIGrid m_ChildGrid;   //子物件列表


    private int m_nSectionID;
    private int m_nIndexID;
    private bool m_bShowDec;

    public UIGrid ChildGrid
    {
        set { m_ChildGrid = value; }
        get { return m_ChildGrid; }
    }

    public int SectionID
    {
        set { m_nSectionID = value; }
        get { return m_nSectionID; }
    }

    public int IndexID
    {
        set { m_nIndexID = value; }
        get { return m_nIndexID; }
    }

    public UILabel m_NameLabel;
    public UIPlayTween m_PlayTween;
    public UISprite m_NomalSprit;
    public UISprite m_PressSprit;

    private void CleanUp()
    {
        m_nSectionID = -1;
        m_nIndexID = -1;

        m_NameLabel.text = string.Empty;
        m_bShowDec = true;

        m_NomalSprit.gameObject.SetActive(true);
        m_PressSprit.gameObject.SetActive(false);
    }

    public void UpdateUI(int nSectionID, int nIndexID, bool bisDone, bool bShowDec = true)
    {
        CleanUp();
        m_nSectionID = nSectionID;
        m_nIndexID = nIndexID;
        m_bShowDec = bShowDec;

        Tab_MisChapter misChapterCfg = TableManager.GetMisChapterByID(m_nSectionID, m_nIndexID);
        // When no chapter row matches, the label stays empty from CleanUp, but the new ids are
        // still kept.
        if (null == misChapterCfg)
        {
            return;
        }

        //传入名字可带颜色的
        string Name = misChapterCfg.ChapterName;
        m_NameLabel.text = Name;
    }

    public void ItemClick()
    {
        // Clicks are ignored while the child grid, or any of its parents, is inactive.
        if (!ChildGrid.gameObject.activeInHierarchy)
        {
            return;
        }

        if (MisMainInfo.Instance())
        {
            MisMainInfo.Instance().ChapterClick(this);
        }
    }

    public void PlayUnfold()
    {
        if (m_PlayTween)
        {
            m_PlayTween.Play(true);
        }
    }

    public void SetChooseState(bool bChoosed)
    {
        // Exactly one of the two sprites is active; true shows the pressed one.
        m_NomalSprit.gameObject.SetActive(!bChoosed);
        m_PressSprit.gameObject.SetActive(bChoosed);
    }
}
