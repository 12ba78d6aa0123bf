/*
 * Runs the timed fishing bar: a marker slides across a slider each fixed step, and the player must
 * double-click while it is inside a randomly placed highlight. Show wraps the time and callback in
 * a ProgressInfo and opens the FishingProgress UI. OnShow then configures the single live instance
 * set in Awake, and FixedUpdate advances the marker until it reaches the slider width. Either a
 * successful double-click or the marker reaching the end invokes the stored callback and closes
 * the UI.
 */
using System;
using UnityEngine;
using Games.LogicObj;

public class FishProgress : MonoBehaviour
{
    public UISprite m_HighLight;
    public UISprite m_Progress;
    public UISprite m_Slider;
    public Transform m_Trans;

    private float mMoveDis;
    private float mMoveLength;

    class ProgressInfo
    {
        public float mProgressTime;
        public OnFishProgressOver _delProgressOver;
        public ProgressInfo(float fTime, OnFishProgressOver delFunc = null)
        {
            mProgressTime = fTime;
            _delProgressOver = delFunc;
        }
    };

    private bool m_Go;
    private OnFishProgressOver m_delProgressOver;
    public delegate void OnFishProgressOver();

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static OnShow does nothing while it is null.
    /// </summary>
    private static FishProgress m_Instance = null;
    public static FishProgress Instance()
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

    void FixedUpdate()
    {
        if (!m_Go)
        {
            return;
        }

        // Being in combat or moving breaks the collect action on each step, but the marker keeps
        // advancing.
        if (ObjManager.MainPlayer && ObjManager.MainPlayer.AnimLogic)
        {
            if (ObjManager.MainPlayer.IsInCombat || ObjManager.MainPlayer.IsMoving)
            {
                ObjManager.MainPlayer.BreakCollect();
            }
        }

        Vector3 vPos = m_Trans.localPosition;
        vPos.x += mMoveDis;
        m_Trans.localPosition = vPos;

        mMoveLength += mMoveDis;
        // Finishing this way also calls the callback, but without setting IsHandFish.
        if (mMoveLength >= m_Slider.width)
        {
            m_Go = false;
            if(null != m_delProgressOver)
            {
                m_delProgressOver();
            }
            UIManager.CloseUI(UIInfo.FishingProgress);
        }
    }

    public void CloseFishProgress()
    {
        UIManager.CloseUI(UIInfo.FishingProgress);
    }

    public static void Show(float fTime, OnFishProgressOver delFunc = null)
    {
        // Zero or negative times are ignored, which also keeps the divisor fTime*10 in OnShow
        // above zero.
        if (fTime <= 0)
        {
            return;
        }

        ProgressInfo Info = new ProgressInfo(fTime, delFunc);
        UIManager.ShowUI(UIInfo.FishingProgress, OnShow, Info);
    }

    public static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (m_Instance == null)
        {
            return;
        }

        if (param == null)
        {
            return;
        }

        ProgressInfo _Info = param as ProgressInfo;
        if (_Info == null)
        {
            return;
        }

        Vector3 vPos = m_Instance.m_Slider.transform.localPosition;
        Vector3 vPos1 = vPos;
        vPos1.x -= m_Instance.m_Progress.width/2;
        m_Instance.m_Trans.localPosition = vPos1;
        m_Instance.m_Progress.gameObject.SetActive(true);
        // The slider is crossed in fTime*10 fixed steps; for example, width 400 and fTime 2 give
        // 20 units per step over 20 steps.
        m_Instance.mMoveDis = m_Instance.m_Slider.width / (_Info.mProgressTime * 10);
        m_Instance.m_delProgressOver = _Info._delProgressOver;

        // Integer Random.Range excludes its maximum. With width 400 and a 60-wide highlight, the
        // offset falls in 80..339, so the highlight starts past the slider's first fifth and ends
        // within its width.
        int pos = UnityEngine.Random.Range(m_Instance.m_Slider.width / 5, m_Instance.m_Slider.width - m_Instance.m_HighLight.width);
        vPos.x += pos;
        vPos.y = 0;
        m_Instance.m_HighLight.transform.localPosition = vPos;
        m_Instance.m_HighLight.gameObject.SetActive(true);
        m_Instance.m_Go = true;
    }

    public void DoubleClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // The hit test compares the progress sprite's x plus half its width against the
        // highlight's span. With the highlight at 200 and 60 wide, values from 200 to 260 count as
        // a hit.
        float left = m_Progress.transform.localPosition.x + m_Progress.width/2;
        float right = m_HighLight.transform.localPosition.x;
        if (left >= right && left <= (right + m_HighLight.width))
        {
            ObjManager.MainPlayer.IsHandFish = true;
            m_Go = false;
            if (null != m_delProgressOver)
            {
                m_delProgressOver();
            }
            UIManager.CloseUI(UIInfo.FishingProgress);
        }
        else
        {
            Utils.CentreNotice("#{3251}");
        }
    }
};
