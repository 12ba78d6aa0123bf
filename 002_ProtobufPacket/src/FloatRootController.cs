/*
 * Drives a floating screen-recording button. Each accepted tap toggles recording through
 * PlatformHelper, swaps the button sprite, and starts or stops a once-per-second timer that writes
 * mm:ss into m_TimeLabel. ShowFloat reveals the panel, and OnEnable hides it again.
 */
using UnityEngine;
using System;

public class FloatRootController : MonoBehaviour {

    /// <summary>
    /// Sprite names indexed by m_index: the first while idle, the second while recording.
    /// </summary>
    private string[] m_SpriteName = new string[] { "luxiang", "jieshu" };
    private int m_index = 0;

    public GameObject m_Panel;
    public UISprite m_Start;
    public GameObject m_End;
    public UILabel m_TimeLabel;
    /// <summary>
    /// Recording ticks count up only while this is true.
    /// </summary>
    bool flag = false;
    int minute = 0;
    int second = 0;
    /// <summary>
    /// Time of the last accepted tap, in DateTime ticks.
    /// </summary>
    long m_lastOpTime = 0;

	private static FloatRootController m_Instance = null;
    public static FloatRootController Instance()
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

	void OnEnable () {
        m_Panel.SetActive(false);
        m_Start.transform.localPosition = new Vector3(UIRootAdapter.GetLogicWidth() / 2 - 100, 150, 0);
	}
	
	public void OnStartClick () {

        // DateTime ticks are 100 ns, so 10,000,000 is one second; taps closer together than that
        // are ignored.
        if (DateTime.Now.Ticks - m_lastOpTime < 10000000)
            return;
        
        SetTimeLabel(minute, second);

        if (m_index == 0)
        {
            m_index = 1;
            m_End.SetActive(true);
            PlatformHelper.BeginScreenRecord();
            flag = true;
            // The first tick comes one second after the start, then one every second.
            InvokeRepeating("Recording", 1, 1);
        }
        else
        {
            // Stopping resets the counters, so the next recording starts again from 00:00.
            m_index = 0;
            flag = false;
            minute = 0;
            second = 0;
            m_End.SetActive(false);
            PlatformHelper.StopScreenRecord();
            CancelInvoke("Recording");
            m_Panel.SetActive(false);
            
        }
        m_Start.spriteName = m_SpriteName[m_index];

        m_lastOpTime = DateTime.Now.Ticks;
	}

    void Recording()
    {
        if (flag)
        {
            ++second;
            // Rolls 60 seconds over into a minute. Minutes are never capped, so past 99 the label
            // shows three digits.
            if (second > 59)
            {
                second = 0;
                ++minute;
            }
            SetTimeLabel(minute, second);
        }
    }

    void SetTimeLabel(int minute, int second)
    {
        // Zero-pads each part to two digits, for example 3 minutes 7 seconds becomes "03:07".
        if (minute < 10 && second < 10)
            m_TimeLabel.text = "0" + minute + ":0" + second;
        else if (minute < 10)
            m_TimeLabel.text = "0" + minute + ":" + second;
        else if (second < 10)
            m_TimeLabel.text = minute + ":0" + second;
        else
            m_TimeLabel.text = minute + ":" + second;
    }

    public void ShowFloat()
    {
        // The stop control is hidden only when the panel was closed, so an open panel keeps its
        // current recording state.
        if (!m_Panel.activeSelf)
            m_End.SetActive(false);
        m_Panel.SetActive(true);    
    }
}
