using UnityEngine;

/// <summary>
/// Moves this transform and fades child widgets after m_Delay, then snaps to the final values and
/// raises onPlayOver. It rearms each time the object is enabled.
/// </summary>
public class OpenPlayEffect : MonoBehaviour
{
    public enum PlayMode
    {
        Once = 0,
        PingPong = 1,
    }

    //play effect mode
    public PlayMode m_PlayMode;
    //decide whether to play pos effect
    public bool m_PlayPos;
    //decide whether to play alpha effect
    public bool m_PlayAlpha;
    //PlayPos effect
    public Vector3 m_FromPos;
    public Vector3 m_ToPos;
    //PlayAlpha effect
    public float m_FromAlpha;
    public float m_ToAlpha;
    //delay time before play effect
    public float m_Delay;
    //effect play duration
    public float m_Duration;
    //effect over event process
    public EventDelegate onPlayOver;

    private Transform m_Transform;
    /// <summary>
    /// Filled once in Awake, so widgets added as children later are not faded.
    /// </summary>
    private UIWidget[] m_ChildWidget;
    private bool m_bCanPlay;
    private bool m_bPlayEffect;
    private float m_CountTimer;
    private float m_DelayTimer;

    //judge mode of pingpong
    private bool m_PlayDirection = true;

    void Awake()
    {
        m_Transform = transform;
        UIButton[] uiButton = m_Transform.GetComponentsInChildren<UIButton>();
        if (uiButton != null && uiButton.Length > 0)
        {
            for (int i = 0; i < uiButton.Length; i++)
            {
                uiButton[i].defaultColor = Color.white;
            }
        }
        m_ChildWidget = m_Transform.GetComponentsInChildren<UIWidget>();
    }

    private void OnEnable()
    {
        //if not play pos and play alpha effect, now return
        if (m_PlayPos == false && m_PlayAlpha == false)
            return;
        //check whether m_Transform is null
        if(m_Transform == null)
        {
            m_Transform = transform;
        }
        //reset pos before play pos effect when enble
        if (m_PlayPos == true)
        {
            m_Transform.localPosition = m_FromPos;
        }
        //reset alpha before play alpha effect when enable
        if (m_PlayAlpha == true && m_ChildWidget != null && m_ChildWidget.Length > 0)
        {
            for (int i = 0; i < m_ChildWidget.Length; i++)
            {
                m_ChildWidget[i].alpha = m_FromAlpha;
            }
        }

        //reset data for pos and alpha effect 
        m_CountTimer = 0f;
        m_bCanPlay = true;
        m_bPlayEffect = false;
        m_PlayDirection = true;

        // The delay is measured from the moment of enabling, in scaled Time.time.
        m_DelayTimer = Time.time;
    }

    void Update()
    {
        //if not play pos and play alpha effect, now return
        if (m_PlayPos == false && m_PlayAlpha == false)
            return;
        //check whether the effect can play or not
        if (m_bCanPlay == false)
            return;
        //check whether play delay  is out or not
        if(m_bPlayEffect == false)
        {
            if (Time.time - m_DelayTimer >= m_Delay)
                m_bPlayEffect = true;
        }
        //if not play effect now, return
        if (m_bPlayEffect == false)
            return;
        
        //play pos effect
        if (m_PlayPos == true && m_Duration > 0)
        {
            //add delta pos to current pos by per frame
            m_Transform.localPosition += ((m_ToPos - m_FromPos) * Time.deltaTime / m_Duration) * (m_PlayDirection ? 1 : (-1));
        }
        //play alpha effect
        if (m_PlayAlpha == true && m_Duration > 0 && m_ChildWidget != null && m_ChildWidget.Length > 0)
        {
            //add delta alpha to current alpha by per frame
            for (int i = 0; i < m_ChildWidget.Length; i++)
            {
                m_ChildWidget[i].alpha += ((m_ToAlpha - m_FromAlpha) * Time.deltaTime / m_Duration) * (m_PlayDirection ? 1 : (-1));
            }
        }

        // Steps are added each frame rather than interpolated, so the last frame can overshoot,
        // and PlayOver snaps to the exact end value. For example, going from 0 to 100 over 0.5 s
        // adds 200 × deltaTime each frame. With m_Duration at 0 nothing moves, and PlayOver runs
        // on the first frame after the delay.
        m_CountTimer += Time.deltaTime;
        //play timer out
        if (m_CountTimer >= m_Duration)
        {
            //pingpong and first play
            if (m_PlayMode == PlayMode.PingPong && m_PlayDirection == true)
            {
                m_CountTimer = 0;
                // PingPong reverses for a second leg of equal length, so the whole run takes twice
                // m_Duration.
                m_PlayDirection = false;
            }
            else
            {
                //play over
                PlayOver();
            }
        }
    }

    private void OnDisable()
    {
        //if not play pos and play alpha effect, now return
        if (m_PlayPos == false && m_PlayAlpha == false)
            return;
        //reset pos when disable
        if (m_PlayPos == true)
        {
            // Leaves the element at its start values when it is hidden mid-effect or after it
            // finished.
            if(m_Transform)
                m_Transform.localPosition = m_FromPos;
        }
        //reset alpha when disable
        if (m_PlayAlpha == true)
        {
            for (int i = 0; i < m_ChildWidget.Length; i++)
            {
                if (m_ChildWidget[i] != null)
                    m_ChildWidget[i].alpha = m_FromAlpha;
            }
        }
    }

    private void PlayOver()
    {
        //if not play pos and play alpha effect, now return
        if (m_PlayPos == false && m_PlayAlpha == false)
            return;
        //check whether m_Transform is null
        if (m_Transform == null)
        {
            m_Transform = transform;
        }
        if (m_PlayPos == true)
        {
            // PingPong ends back at the start values; Once ends at the target values.
            m_Transform.localPosition = ((m_PlayMode == PlayMode.PingPong) ? m_FromPos : m_ToPos);
        }
        if (m_PlayAlpha == true && m_ChildWidget != null && m_ChildWidget.Length > 0)
        {
            for (int i = 0; i < m_ChildWidget.Length; i++)
            {
                m_ChildWidget[i].alpha = ((m_PlayMode == PlayMode.PingPong) ? m_FromAlpha : m_ToAlpha);
            }
        }

        // Stops Update until the next OnEnable sets this again.
        m_bCanPlay = false;
        m_CountTimer = 0;
        m_PlayDirection = true;
        
        //play over event process
        if (onPlayOver != null)
            onPlayOver.Execute();
    }
}
