/*
 * Shows a timed progress bar with a moving head marker and can call back when it finishes. A
 * caller uses the static Show, which packs the duration, direction type, label text and callback
 * into a ProgressInfo and asks UIManager to open the SkillProgress UI. Once that UI is open,
 * OnShow copies the values onto the live singleton and starts the bar. Update then recomputes the
 * fill from the start time each frame. When the bar is full, or empty for the right-to-left types,
 * it stops, invokes the callback and closes the UI.
 */
using UnityEngine;
using Games.GlobeDefine;
public class SkillProgressController : MonoBehaviour
{
    /// <summary>
    /// Carries the Show arguments through UIManager.ShowUI as its object parameter, so OnShow can
    /// read them once the UI instance exists.
    /// </summary>
    class ProgressInfo
    {
        public int _ProgressType;
        public string _ProgressText;
        public float _ProgressTime;
        public OnProgressOver _delProgressOver;

        public ProgressInfo(int nType, float fTime, string strText, OnProgressOver delFunc = null)
        {
            _ProgressType = nType;
            _ProgressTime = fTime;
            _delProgressOver = delFunc;
            _ProgressText = strText;
        }
    }

    public UISprite m_Progress;
    public GameObject m_ProgressHead;
    public UILabel m_TextLabel;

    private bool m_Go = false;
    private float m_fTime = 0.0f;       //进度条的最大时间
    private float m_fBeginTime = 0.0f;

    public enum SHOWTYPE
    {
        TYPE_LEFT2RIGHT = 0,
        TYPE_RIGHT2LEFT = 1,
        TYPE_LEFT2RIGHT_FORSKILL = 2,
        TYPE_RIGHT2LEFT_FORSKILL = 3,
    }
    public delegate void OnProgressOver();
    OnProgressOver m_delProgressOver = null;

    int m_showType = -1;

    /// <summary>
    /// Set by Awake and cleared by OnDestroy. OnShow and Update work on this instance, so the bar
    /// only runs while the SkillProgress UI object is alive.
    /// </summary>
    static SkillProgressController m_Instance = null;
    public static SkillProgressController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void Update()
    {
        if (m_Go == false)
            return;

        // Guards the division below. Show already rejects non-positive durations, so this only
        // matters before OnShow has set a time.
        if (m_fTime <= 0.0f)
            return;

        // Fill comes from elapsed time, not from a per-frame sum. Example: a 2 second bar 0.5
        // seconds in gives 0.25 for left-to-right and 0.75 for right-to-left; with a 200-pixel
        // sprite the head sits at x = 50 or 150. A type value outside the four enum values matches
        // neither branch, so the bar stays where OnShow left it.
        if (m_showType == (int)(SHOWTYPE.TYPE_LEFT2RIGHT) || m_showType == (int)(SHOWTYPE.TYPE_LEFT2RIGHT_FORSKILL))
        {
            m_Progress.fillAmount = (Time.time - m_fBeginTime) / m_fTime;
            m_Instance.m_ProgressHead.transform.localPosition = new Vector3(m_Progress.fillAmount * (m_Progress.width), 0, 0);

            if (m_Progress.fillAmount >= 1.0f)
            {
                // Cleared before the callback, so the next Update returns early and the callback
                // does not fire again while the close is pending.
                m_Go = false;

                //执行动作
                if (m_delProgressOver != null)
                {
                    //使用完毕技能
                    m_delProgressOver();
                }

                //自己关闭
                UIManager.CloseUI(UIInfo.SkillProgress);
            }

        }
        else if (m_showType == (int)(SHOWTYPE.TYPE_RIGHT2LEFT) || m_showType == (int)(SHOWTYPE.TYPE_RIGHT2LEFT_FORSKILL))   
        {
            m_Progress.fillAmount = 1.0f - (Time.time - m_fBeginTime) / m_fTime;
            m_Instance.m_ProgressHead.transform.localPosition = new Vector3(m_Progress.fillAmount * (m_Progress.width), 0, 0);

            if (m_Progress.fillAmount <= 0.0f)
            {
                m_Go = false;
                
                //执行动作
                if (m_delProgressOver != null)
                {
                     //使用完毕技能
                     m_delProgressOver();
                }
                
                //自己关闭
                UIManager.CloseUI(UIInfo.SkillProgress);
            }
        }
    }

    public void CloseProgress()
    {
        UIManager.CloseUI(UIInfo.SkillProgress);
    }
    public static void Show(float fTime, int showType, string strText = "", OnProgressOver delFunc = null)
    {
        if (fTime <= 0.0f)
            return;

        ProgressInfo info = new ProgressInfo(showType, fTime, strText, delFunc);
        UIManager.ShowUI(UIInfo.SkillProgress, new UIManager.OnOpenUIDelegate(OnShow), info);
    }
    public static void OnShow(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;

        if (m_Instance == null)
            return;

        if (param == null)
            return;

        ProgressInfo info = param as ProgressInfo;
        if (info == null)
            return;

        m_Instance.m_showType = info._ProgressType;
        m_Instance.m_fTime = info._ProgressTime;
        m_Instance.m_fBeginTime = Time.time;
        m_Instance.m_TextLabel.text = info._ProgressText;

        // For the skill variants, if the main player's skill logic reports no current skill, the
        // bar is closed at once and never started.
        if (m_Instance.m_showType == (int)(SHOWTYPE.TYPE_LEFT2RIGHT_FORSKILL) || m_Instance.m_showType == (int)(SHOWTYPE.TYPE_RIGHT2LEFT_FORSKILL))
        {
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.SkillLogic != null && ObjManager.MainPlayer.SkillLogic.CurSkillBaseData == null)
            {
                m_Instance.CloseProgress();

                return;
            }
        }

        // Puts the fill and head at the starting edge, so the first frame does not show the
        // previous run's position.
        if (m_Instance.m_showType == (int)(SHOWTYPE.TYPE_LEFT2RIGHT) || m_Instance.m_showType == (int)(SHOWTYPE.TYPE_LEFT2RIGHT_FORSKILL))
        {
            m_Instance.m_Progress.fillAmount = 0.0f;
            m_Instance.m_ProgressHead.transform.localPosition = Vector3.zero;
        }
        else if (m_Instance.m_showType == (int)(SHOWTYPE.TYPE_RIGHT2LEFT) || m_Instance.m_showType == (int)(SHOWTYPE.TYPE_RIGHT2LEFT_FORSKILL))
        {
            m_Instance.m_Progress.fillAmount = 1.0f;
            m_Instance.m_ProgressHead.transform.localPosition = new Vector3((float)(m_Instance.m_Progress.width), 0, 0);
        }

        // When OnShow runs again for a new Show, timing restarts from now and the earlier callback
        // is replaced.
        m_Instance.m_Go = true;
        m_Instance.m_delProgressOver = info._delProgressOver;
    }
}
