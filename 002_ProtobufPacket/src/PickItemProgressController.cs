/*
 * Shows a timed progress bar with a moving head marker and a caption, and reports when the bar
 * completes. Show packs the duration, direction, completion callback and caption into a
 * ProgressInfo and asks UIManager to open the panel. OnShow then copies those values onto the live
 * instance and starts the clock. Update advances the fill from elapsed time; on completion it
 * stops, invokes the callback and closes the panel. FixedUpdate closes the panel early whenever
 * the main player moves, and the callback is not invoked in that case.
 */
using UnityEngine;

public class PickItemProgressController : MonoBehaviour 
{
    /// <summary>
    /// Values mirror the integer showType tested in OnShow and Update: 0 fills from empty to full,
    /// and 1 drains from full to empty. Any other value leaves the bar untouched.
    /// </summary>
    public enum SHOWTYPE
    {
        TYPE_LEFT2RIGHT	= 0,
        TYPE_RIGHT2LEFT	= 1,
    }

    public UISprite m_Progress;
    public GameObject m_ProgressHead;
    public UILabel m_OptDecLabel;

    #region Instance
    static PickItemProgressController m_Instance = null;
    public static PickItemProgressController Instance()
    {
        return m_Instance;
    }
    #endregion
    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// -1 matches neither direction, so Update moves nothing until OnShow sets a type.
    /// </summary>
    private int m_showType = -1;
    private bool m_Go = false;
    private float m_fTime = 0.0f;
    private float m_fBeginTime;
    public delegate void OnProgressOver();
    private OnProgressOver m_delProgressOver;
    void Update()
    {
        if (!m_Go)
        {
            return;
        }

        // Guards the division below. Show already rejects durations of zero or less.
        if (m_fTime <= 0.0f)
        {
            return;
        }

        if(m_showType == 0)
        {
            // Fill is elapsed time over duration. With m_fTime 2 and 0.5 s elapsed the fill is
            // 0.25, and on a 200-wide sprite the head sits at x 50.
            m_Progress.fillAmount = (Time.time - m_fBeginTime) / m_fTime;
            m_Instance.m_ProgressHead.transform.localPosition = new Vector3(m_Progress.fillAmount * m_Progress.width, 0.0f, 0.0f);
            if (m_Progress.fillAmount >= 1.0f)
            {
                // Cleared first so the callback and the close run only once per Show.
                m_Go = false;

                if (m_delProgressOver != null)
                {
                    m_delProgressOver();
                }

                UIManager.CloseUI(UIInfo.PickItemProgress);
            }
        }
        else if(m_showType == 1)
        {
            // Mirror of the case above: the fill counts down from 1, so the head moves from the
            // right edge toward x 0.
            m_Progress.fillAmount = 1.0f - (Time.time - m_fBeginTime) / m_fTime;
            m_Instance.m_ProgressHead.transform.localPosition = new Vector3(m_Progress.fillAmount * m_Progress.width, 0.0f, 0.0f);
            if (m_Progress.fillAmount <= 0.0f)
            {
                m_Go = false;

                if (m_delProgressOver != null)
                {
                    m_delProgressOver();
                }

                UIManager.CloseUI(UIInfo.PickItemProgress);
            }
        }
    }

    void FixedUpdate()
    {
        // 打断采集
        if (ObjManager.MainPlayer && ObjManager.MainPlayer.AnimLogic
            && ObjManager.MainPlayer.IsMoving)
        {
            if (ObjManager.MainPlayer.AnimLogic.CurAnimTableInfo != null && ObjManager.MainPlayer.AnimLogic.CurAnimTableInfo.AnimID == (int)MeAniCommon.ME_PICK)
            {
                // Only the pick animation is stopped; other animations keep playing, but the panel
                // closes either way.
                ObjManager.MainPlayer.AnimLogic.Stop();
            }
            CloseProgress();
        }
    }

    public void CloseProgress()
    {
        UIManager.CloseUI(UIInfo.PickItemProgress);
    }

    public static void Show(float fTime, int showType, OnProgressOver delFunc = null, string strOptDec = "")
    {
        // A zero or negative duration opens nothing, and the callback is never called.
        if (fTime <= 0.0f)
        {
            return;
        }

        ProgressInfo info = new ProgressInfo(showType, fTime, delFunc, strOptDec);
        // UIManager hands info back to OnShow once the panel is ready.
        UIManager.ShowUI(UIInfo.PickItemProgress, OnShow, info);
    }

    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        // Without a live instance (set in Awake, cleared in OnDestroy) the request is dropped
        // silently.
        if (m_Instance == null)
        {
            return;
        }
        if (param == null)
        {
            return;
        }
        ProgressInfo info = param as ProgressInfo;
        if (info == null)
        {
            return;
        }

        m_Instance.m_showType = info._ProgressType;
        m_Instance.m_fTime = info._ProgressTime;
        m_Instance.m_fBeginTime = Time.time;
        if (m_Instance.m_showType == 0)
        {
            m_Instance.m_Progress.fillAmount = 0.0f;
            m_Instance.m_ProgressHead.transform.localPosition = Vector3.zero;
        }
        else if (m_Instance.m_showType == 1)
        {
            m_Instance.m_Progress.fillAmount = 1.0f;
            m_Instance.m_ProgressHead.transform.localPosition = new Vector3((float)m_Instance.m_Progress.width, 0.0f, 0.0f);
        }
        // Set only after the start fill, head position and begin time are in place, so the first
        // Update measures from m_fBeginTime.
        m_Instance.m_Go = true;
        m_Instance.m_delProgressOver = info._delProgressOver;
        m_Instance.m_OptDecLabel.text = info._strOptDec;
    }

    class ProgressInfo
    {
        public int _ProgressType = 0;
        public float _ProgressTime = 0.0f;
        public OnProgressOver _delProgressOver;
        public string _strOptDec = "";

        public ProgressInfo(int nType, float fTime, OnProgressOver delFunc = null, string strOptDec = "")
        {
            _ProgressType = nType;
            _ProgressTime = fTime;
            _delProgressOver = delFunc;
            _strOptDec = strOptDec;
        }
    };
}
