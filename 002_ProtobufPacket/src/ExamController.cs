/*
 * Picks which exam sub-window to show and switches between the entry, category and question
 * windows. The static ShowWindow chooses a mode from how the exam was opened and the current
 * ExamData state, and stores it in the static m_showType. Showing the ExamRoot UI then enables
 * this controller, and OnEnable reads that mode in InitWindow. FreshWindow, OpenCategoryWindow and
 * OnClickCloseWindow handle later state changes and button clicks by toggling the same two
 * windows.
 */
using UnityEngine;

public class ExamController : UIControllerBase<ExamController>
{
    public enum OpenType
    {
        TYPE_UI = 0,
        TYPE_NPC = 1,
    }

    enum ShowType
    {
        TYPE_NONE,
        TYPE_ENTER,
        TYPE_CATELOGE,
        TYPE_QUESTION,
    }
    public ExamEnterWindow enterWindow;
    public ExamQuestionWindow questionWindow;
    /// <summary>
    /// Static so the static ShowWindow can set it before the controller is enabled; InitWindow
    /// reads it again on every enable.
    /// </summary>
    static ShowType m_showType = ShowType.TYPE_ENTER;

    void Awake()
    {
        UIControllerBase<ExamController>.SetInstance(this);
    }

    void OnEnable()
    {
        InitWindow();
    }

    public static void ShowWindow(OpenType openType)
    {
        // TYPE_NONE means this call opens no UI. An NPC opening in a state that none of the
        // branches below matches leaves it that way.
        m_showType = ShowType.TYPE_NONE;
        if (openType == OpenType.TYPE_NPC)
        {
            if (ExamData.m_state == ExamData.ExamState.ROUND1 ||
                ExamData.m_state == ExamData.ExamState.ROUND2 ||
                ExamData.m_state == ExamData.ExamState.ROUND3)
            {
                m_showType = ShowType.TYPE_QUESTION; 
            }
            else if (ExamData.m_state == ExamData.ExamState.PREPAREROUND1 ||
                ExamData.m_state == ExamData.ExamState.PREPAREROUND3 ||
                ExamData.m_state == ExamData.ExamState.NOTIFYROUND3)
            {
                // In these preparation states no window is opened here. A category request with -1
                // is sent instead, and m_showType stays TYPE_NONE.
                CG_EXAM_SELECTCATEGORY_PAK pak = new CG_EXAM_SELECTCATEGORY_PAK();
                pak.data.categoryType = -1;
                pak.SendPacket();
            }
            else if (ExamData.m_state == ExamData.ExamState.PREPAREROUND2)
            {
                m_showType = ShowType.TYPE_CATELOGE;
            }
        }
        else
            m_showType = ShowType.TYPE_ENTER;
        
        if (m_showType != ShowType.TYPE_NONE)
            UIManager.ShowUI(UIInfo.ExamRoot);
    }
    void InitWindow()
    {
        if (m_showType == ShowType.TYPE_ENTER)
        {
            questionWindow.gameObject.SetActive(false);
            enterWindow.gameObject.SetActive(true);
            enterWindow.ShowEnterWindow();
            enterWindow.FreshWindow();
        }
        else if (m_showType == ShowType.TYPE_CATELOGE)
        {
            questionWindow.gameObject.SetActive(false);
            enterWindow.gameObject.SetActive(true);
            enterWindow.ShowCategoryWindow();
        }
        else
        {
            // Reached for TYPE_QUESTION and also for TYPE_NONE, so an enable after a ShowWindow
            // call that chose nothing lands on the question window.
            questionWindow.gameObject.SetActive(true);
            enterWindow.gameObject.SetActive(false);
            questionWindow.FreshWindow();
        }
    }
    
    public void FreshWindow()
    {
        // During an active round the question window is forced on. Otherwise whichever window is
        // already visible is refreshed, and the entry window is the fallback.
        if (ExamData.m_state == ExamData.ExamState.ROUND1 ||
               ExamData.m_state == ExamData.ExamState.ROUND2 ||
               ExamData.m_state == ExamData.ExamState.ROUND3)
        {
            questionWindow.gameObject.SetActive(true);
            enterWindow.gameObject.SetActive(false);
            questionWindow.FreshWindow();
        }
        else if (questionWindow.gameObject.activeSelf)
            questionWindow.FreshWindow();
        else
            enterWindow.FreshWindow();
    }

    public void OpenCategoryWindow()
    {
        questionWindow.gameObject.SetActive(false);
        enterWindow.gameObject.SetActive(true);
        enterWindow.ShowCategoryWindow();
    }
    public void OnClickCloseWindow()
    {
        // While the entry or category window is visible, closing opens CopySceneRoot instead of
        // closing ExamRoot.
        if (enterWindow.gameObject.activeSelf)
        {
            UIManager.ShowUI(UIInfo.CopySceneRoot);
        }
        else
            UIManager.CloseUI(UIInfo.ExamRoot);
    }
}
