/*
 * Drives a timed bar for the couple formation step. Show opens the CouplePozhening window with a
 * duration and a callback. OnShow then places the marker at the bar's start, puts a highlight zone
 * at a random spot, and sets m_Go so FixedUpdate moves the marker. The marker moves a fixed step
 * each physics tick until it has covered the slider width, and then the callback fires.
 * DoubleClick reports a hit or a miss, depending on whether the marker lies inside the highlight,
 * using the order id held by CoupleBPStart.
 */
using System;
using Games.LogicObj;
public class CoupleBPProgress : UnityEngine.MonoBehaviour
{
    public UISprite m_HighLight;
    public UISprite m_Progress;
    public UISprite m_Slider;
    public UnityEngine.Transform m_Trans;

    /// <summary>
    /// m_Go gates movement, mMoveDis is the step per tick, and mMoveLength is the distance covered
    /// so far.
    /// </summary>
    private bool m_Go = false;
    private float mMoveDis;
    private float mMoveLength;

    public delegate void OnFishProgressOver();

    private class ProgressInfo
    {
        public float mProgressTime;
        public CoupleBPProgress.OnFishProgressOver _delProgressOver;
        public ProgressInfo(float fTime, CoupleBPProgress.OnFishProgressOver delFunc = null)
        {
            this.mProgressTime = fTime;
            this._delProgressOver = delFunc;
        }
    }
    private CoupleBPProgress.OnFishProgressOver m_delProgressOver;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so the static OnShow can reach the open window.
    /// OnShow does nothing while it is null.
    /// </summary>
    private static CoupleBPProgress m_Instance = null;
    public static CoupleBPProgress Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        CoupleBPProgress.m_Instance = this;
    }
    void OnDestroy()
    {
        CoupleBPProgress.m_Instance = null;
    }

    private void FixedUpdate()
    {
        if (!m_Go)
        {
            return;
        }
        // While the bar runs, combat or movement makes the main player break collection. The bar
        // itself keeps moving.
        if (ObjManager.MainPlayer && ObjManager.MainPlayer.AnimLogic)
        {
            if (ObjManager.MainPlayer.IsInCombat || ObjManager.MainPlayer.IsMoving)
            {
                ObjManager.MainPlayer.BreakCollect();
            }
        }
        UnityEngine.Vector3 localPos = m_Trans.localPosition;
        localPos.x += mMoveDis;
        m_Trans.localPosition = localPos;
        mMoveLength += mMoveDis;
        // When the distance covered reaches the slider width, the bar stops and the callback fires
        // once.
        if (mMoveLength >= m_Slider.width)
        {
            m_Go = false;
            if (m_delProgressOver != null)
            {
                m_delProgressOver();
            }
        }
    }
    //关闭界面
    public void CloseCoupleBPProgress()
    {
        UIManager.CloseUI(UIInfo.CouplePozhening);
    }

    public static void Show(float fTime, CoupleBPProgress.OnFishProgressOver delFunc = null)
    {
        // Non-positive durations are ignored, which also keeps the step calculation in OnShow from
        // dividing by zero.
        if (fTime <= 0.0f)
        {
            return;
        }
        ProgressInfo param = new ProgressInfo(fTime, delFunc);
        UIManager.ShowUI(UIInfo.CouplePozhening, new UIManager.OnOpenUIDelegate(CoupleBPProgress.OnShow), param);
    }
    //开始进度条动画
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
        ProgressInfo info = param as ProgressInfo;
        if (info == null)
        {
            return;
        }
        UnityEngine.Vector3 localPos = m_Instance.m_Slider.transform.localPosition;
        UnityEngine.Vector3 localPos1 = localPos;
        // The marker starts at the slider's position shifted left by half the progress sprite's
        // width.
        localPos1.x -= m_Instance.m_Progress.width / 2;
        m_Instance.m_Trans.localPosition = localPos1;
        m_Instance.m_Progress.gameObject.SetActive(true);
        // The step is the slider width divided by ten times the duration, so the bar ends after
        // duration times ten fixed ticks. For example, width 500 and duration 10 give a step of 5
        // and 100 ticks.
        m_Instance.mMoveDis = m_Instance.m_Slider.width / (info.mProgressTime * 10);
        m_Instance.m_delProgressOver = info._delProgressOver;
        m_Instance.mMoveLength = 0;
        // Integer Random.Range excludes its upper bound. With width 500 and a highlight width of
        // 60, the zone starts from 100 to 439 past the slider, so it always fits inside the bar.
        int randomX = UnityEngine.Random.Range(m_Instance.m_Slider.width / 5, m_Instance.m_Slider.width - m_Instance.m_HighLight.width);
        UnityEngine.Vector3 Marklocal = localPos;
        Marklocal.x = localPos.x + randomX;
        Marklocal.y = 0;
        m_Instance.m_HighLight.transform.localPosition = Marklocal;
        m_Instance.m_HighLight.gameObject.SetActive(true);
        m_Instance.m_Go = true;
        UIManager.CloseUI(UIInfo.CouplePozhenStart);
    }

    public void DoubleClick()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // A hit needs the progress x plus half its width to fall between the highlight's x and its
        // x plus its width. For example, a highlight at 200 with width 60 accepts 200 to 260.
        float progressMark = m_Progress.transform.localPosition.x + m_Progress.width / 2;
        float highLightMark = m_HighLight.transform.localPosition.x;
        if (progressMark >= highLightMark && progressMark <= highLightMark + m_HighLight.width)
        {
            // A hit stops the bar, so the timeout callback never fires. A miss leaves the bar
            // running, so the player can try again.
            ObjManager.MainPlayer.IsHandFish = true;
            m_Go = false;
            //发消息
            CG_SEND_COUPLE_BP_RESULT_PAK packet = new CG_SEND_COUPLE_BP_RESULT_PAK();
            packet.data.nWorkSingleResult = true;
            packet.data.nOrderId = CoupleBPStart.GetBpNpcOrderId();
            packet.SendPacket();
        }
        else
        {
            CG_SEND_COUPLE_BP_RESULT_PAK packet = new CG_SEND_COUPLE_BP_RESULT_PAK();
            packet.data.nWorkSingleResult = false;
            packet.data.nOrderId = CoupleBPStart.GetBpNpcOrderId();
            packet.SendPacket();
        }
    }
}
