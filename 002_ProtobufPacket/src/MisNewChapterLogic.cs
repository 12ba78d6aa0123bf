using UnityEngine;
using System.Collections.Generic;
using Games.Table;

/// <summary>
/// The "new chapter" screen shown when the next main mission starts another chapter: the
/// chapter's name and text (MisChapter rows of that chapter). A click closes it.
/// </summary>
public class MisNewChapterLogic : MonoBehaviour
{
    private static MisNewChapterLogic m_Instance = null;
    private static int m_PendingChapterID = -1;

    public UILabel m_ChapterNameLabel;
    public UILabel m_ChapterDecLabel;

    public static MisNewChapterLogic Instance()
    {
        return m_Instance;
    }

    public static void ShowNewChapter(int nChapterID)
    {
        m_PendingChapterID = nChapterID;
        UIManager.ShowUI(UIInfo.NewChapter, OnShowNewChapter, nChapterID);
    }

    static void OnShowNewChapter(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }
        m_Instance.Show(m_PendingChapterID);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// The MisChapter row of the chapter, or null.
    /// </summary>
    public static Tab_MisChapter GetChapter(int nChapterID)
    {
        foreach (KeyValuePair<int, List<Tab_MisChapter>> pair in TableManager.GetMisChapter())
        {
            if (pair.Value.Count > 0 && pair.Value[0].ChapterID == nChapterID)
            {
                return pair.Value[0];
            }
        }
        return null;
    }

    public void Show(int nChapterID)
    {
        Tab_MisChapter chapter = GetChapter(nChapterID);
        if (chapter == null)
        {
            return;
        }
        if (m_ChapterNameLabel != null)
        {
            m_ChapterNameLabel.text = chapter.ChapterName;
        }
        if (m_ChapterDecLabel != null)
        {
            m_ChapterDecLabel.text = chapter.ChapterDec;
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.NewChapter);
    }
}
