/*
 * Cooldown overlay run as a small state machine. Init enters ThisCD, where each frame updates the
 * fill and the seconds, rounded up. At zero the state becomes FadeIn, which brightens a highlight
 * while a scale sprite shrinks and fades. FadeOut then dims the highlight until its alpha or the
 * scale reaches its limit, and the state returns to ListenCD. The animation steps are fixed
 * amounts per frame, not per second. Disabling the component hides everything and drops any
 * running cooldown.
 */
using UnityEngine;

public class FlyIdleBarCD : MonoBehaviour {
    public enum CDState
    {
        ListenCD,       //无cd状态
        ThisCD,         //cd状态
        FadeIn,         //cd缓冲状态
        FadeOut,        //cd消失状态
    }


    public UISprite m_CDSprite;
    public UILabel m_CDLabel;
    public UISprite m_BrightSprite;
    public UISprite m_ScaleSprite;

    private const float m_ScaleStart = 1.5f;
    private const float m_ScaleAlphaStart = 0.8f;

    private const int m_BrightPlayCount = 20;

    /// <summary>
    /// fCDTime is the remaining time, counted down in Update; m_ThisCDTime is the total and is used
    /// for the fill ratio.
    /// </summary>
    private float fCDTime;
    private float m_ThisCDTime;

    private CDState m_CDState;

    public void Init(float thiscd)
    {
        // Init does nothing while the main player or the data pool is absent.
        if (ObjManager.MainPlayer == null)  return;
        if (GameManager.PlayerDataPool == null) return;

        fCDTime = thiscd;
        m_ThisCDTime = thiscd;

        m_CDSprite.fillAmount = 0;
        m_CDSprite.gameObject.SetActive(true);

        m_CDLabel.text = string.Empty;
        m_CDLabel.gameObject.SetActive(true);

        m_BrightSprite.alpha = 0;
        m_BrightSprite.gameObject.SetActive(true);

        m_ScaleSprite.spriteName = string.Empty;
        m_ScaleSprite.alpha = 0;
        m_ScaleSprite.gameObject.SetActive(true);

        m_CDState = CDState.ThisCD;
    }

    void Update()
    {
        Tick_PlayCD();
        Tick_PlayBright();

        // The ticks run before this decrement, so the display lags one frame behind. The value can
        // end slightly below zero, and Tick_PlayCD treats anything at or below zero as finished.
        if (fCDTime > 0) fCDTime -= Time.deltaTime;
    }

    void OnDisable()
    {
        HideCDInfo();
        m_CDState = CDState.ListenCD;
        fCDTime = 0;

    }

    public void HideCDInfo()
    {
        // Unity's overloaded comparison makes this true for a destroyed component, so the method
        // returns without touching anything.
        if (this == null)
            return;
        if (m_CDSprite != null && m_CDSprite.gameObject != null)
            m_CDSprite.gameObject.SetActive(false);
        if (m_CDLabel != null && m_CDLabel.gameObject != null)
            m_CDLabel.gameObject.SetActive(false);
        if (m_BrightSprite != null && m_BrightSprite.gameObject != null)
            m_BrightSprite.gameObject.SetActive(false);
        if (m_ScaleSprite != null && m_ScaleSprite.gameObject != null)
            m_ScaleSprite.gameObject.SetActive(false);
    }

    void Tick_PlayCD()
    {
        if (m_CDState != CDState.ThisCD)  return;

        if (fCDTime > 0)
        {
            // A zero total skips the update, which keeps the division below from dividing by zero.
            if (m_ThisCDTime > 0)
            {
                
                // With 3.2 s left of 10, the fill is 0.32 and the label reads "4".
                m_CDSprite.fillAmount = fCDTime / m_ThisCDTime;
                m_CDLabel.text = Mathf.CeilToInt(fCDTime).ToString();
            }
        }
        else
        {
            m_CDSprite.fillAmount = 0;
            m_CDLabel.text = string.Empty;

            m_BrightSprite.alpha = 0;
            // The scale sprite starts at 1.5x size with 0.8 alpha.
            m_ScaleSprite.transform.localScale = m_ScaleStart * Vector3.one;
            m_ScaleSprite.alpha = m_ScaleAlphaStart;

            m_CDState = CDState.FadeIn;
        }
    }

    void Tick_PlayBright()
    {
        if (m_CDState != CDState.FadeIn && m_CDState != CDState.FadeOut) return;

        if (m_CDState == CDState.FadeIn)
        {
            // Brightness rises 0.1 per frame and reaches 1 in about ten frames, while the scale
            // drops from 1.5 to about 1.25.
            m_BrightSprite.alpha += 0.1f;
            m_ScaleSprite.transform.localScale -= 0.025f * Vector3.one;
            m_ScaleSprite.alpha -= 0.04f;
            if (m_BrightSprite.alpha >= 1 )
            {
                m_BrightSprite.alpha = 1;
                m_CDState = CDState.FadeOut;
            }     
        }

        // Because this is not an else branch, the first FadeOut step runs in the same frame that
        // FadeIn ends.
        if (m_CDState == CDState.FadeOut)
        {
            m_BrightSprite.alpha -= 0.1f;
            m_ScaleSprite.transform.localScale -= 0.025f * Vector3.one;
            m_ScaleSprite.alpha -= 0.04f;
            // From about 1.25 scale and full brightness, both limits are reached around the tenth
            // FadeOut step.
            if (m_BrightSprite.alpha <= 0 || 
                m_ScaleSprite.transform.localScale.x <= 1 || 
                m_ScaleSprite.transform.localScale.y <= 1 || 
                m_ScaleSprite.transform.localScale.z <= 1 )
            {
                PlayCDOver();
            }           
        }
    }

    void PlayCDOver()
    {
        m_CDSprite.fillAmount = 0;
        m_CDLabel.text = string.Empty;

        m_BrightSprite.alpha = 0;
        m_ScaleSprite.alpha = 0;

        m_CDState = CDState.ListenCD;
    }


}
