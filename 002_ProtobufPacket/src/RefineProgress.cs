/*
 * Drives a two-sided refine progress bar. OnShow resets both fill sprites and fade tweens, starts
 * sound effect 96 and arms Update, which fills both sides each frame from elapsed time. When the
 * fill reaches 1, OnFadeOutPlay stops the sound and fades both sides out over 0.5 s, then the
 * completion delegate given to OnShow is called.
 */
using UnityEngine;

public class RefineProgress : MonoBehaviour
{
    public UISprite m_LeftProgress;
    public UISprite m_RightProgress;

    public TweenAlpha m_LeftAlpha;
    public TweenAlpha m_RightAlpha;

    /// <summary>
    /// m_Go gates Update; m_fTime is the bar's duration, which grows while running; m_IsFirst
    /// forces the first frame's fill.
    /// </summary>
    private bool m_Go = false;
    private float m_fTime = 0.0f;
    private float m_fBeginTime = 0.0f;
    private bool m_IsFirst = false;
    public delegate void OnProgressOver();
    OnProgressOver m_delProgressOver;
    public bool IsGo()
    {
        return m_Go;
    }

    bool m_bStart;
    void Update()
    {
        if (m_Go)
        {
            // A runtime of zero or less never advances the bar, so the completion delegate is
            // never called.
            if (m_fTime > 0.0f)
            {
                float Percent = 0.0f;

                if (m_IsFirst)
                {
                    m_IsFirst = false;
                    // The first frame after OnShow jumps straight to 20% without reading the
                    // clock.
                    Percent = 0.2f;
                }
                else
                {
                    // The duration grows by 0.005 each frame, but never by more than the frame's
                    // time, so the bar slows down a little as it
                    // runs. Because of the 0.2 head start, the bar fills when about 80% of the
                    // current duration has passed. For example, with runtime 1.0 it fills after
                    // roughly 0.8 s plus the per-frame growth.
                    m_fTime += Mathf.Min(0.005f, Time.deltaTime);

                    Percent = (Time.time - m_fBeginTime) / m_fTime + 0.2f;
                }

                m_LeftProgress.fillAmount = Percent;
                m_RightProgress.fillAmount = Percent;

                // OnFadeOutPlay clears m_Go, so Update stops after this frame and the delegate
                // fires once per run.
                if (Percent >= 1.0f)
                {
                    OnFadeOutPlay();

                    if (m_delProgressOver != null)
                    {
                        m_delProgressOver();
                    }
                 }
            }
        }
    }

    /// <summary>
    /// Disables both tweens and resets them to full opacity, so a bar faded out by an earlier run
    /// is visible again before the new run.
    /// </summary>
    public void OnShow(float runtime, OnProgressOver delProgressOver)
    {
        m_LeftAlpha.enabled = false;
        m_RightAlpha.enabled = false;
        m_LeftAlpha.@from = 1.0f;
        m_RightAlpha.@from = 1.0f;

        m_LeftAlpha.ResetToBeginning();
        m_RightAlpha.ResetToBeginning();

        m_fTime = runtime;
        m_fBeginTime = Time.time;
        m_LeftProgress.fillAmount = 0.0f;
        m_RightProgress.fillAmount = 0.0f;
        m_Go = true;
        m_IsFirst = true;
        m_delProgressOver = delProgressOver;

        gameObject.SetActive(true);

        if(GameManager.SoundManager != null)
        {
            GameManager.SoundManager.PlaySoundEffect(96);
        }
        // Arms OnFadeOutPlay; calling it without a preceding OnShow, or a second time, returns at
        // once.
        m_bStart = true;
    }

    public void OnFadeOutPlay()
    {
        if(!m_bStart)
        {
            return;
        }
        if(GameManager.SoundManager != null)
        {
            GameManager.SoundManager.StopSoundEffect(96);
        }
        m_bStart = false;
        m_LeftAlpha.enabled = true;
        m_RightAlpha.enabled = true;
        m_Go = false;

        // Both sides fade from 1 to 0 over 0.5 s with no delay.
        m_LeftAlpha.duration = 0.5f;
        m_LeftAlpha.@from = 1.0f;
        m_LeftAlpha.to = 0.0f;
        m_LeftAlpha.delay = 0.0f;
        m_LeftAlpha.ResetToBeginning();

        m_RightAlpha.duration = 0.5f;
        m_RightAlpha.@from = 1.0f;
        m_RightAlpha.to = 0.0f;
        m_RightAlpha.delay = 0.0f;
        m_RightAlpha.ResetToBeginning();

        m_LeftAlpha.PlayForward();
        m_RightAlpha.PlayForward();
    }
}
