using UnityEngine;

/// <summary>
/// Loading bar that runs toward the progress it is given instead of jumping: SetNextProgress sets
/// the target, Update moves the shown value to it at fillSpeed a second and puts it on the slider.
/// </summary>
public class ClipSlider : MonoBehaviour
{
    public UISlider m_Slider;
    public float fillSpeed = 1.0f;

    private float m_curProgress = 0;
    private float m_nextProgress = 0;

    public float CurProgress { get { return m_curProgress; } }
    public float NextProgress { get { return m_nextProgress; } }

    public void SetNextProgress(float progress)
    {
        m_nextProgress = Mathf.Clamp01(progress);
        // Going back (a new load) starts the bar from there at once.
        if (m_nextProgress < m_curProgress)
        {
            m_curProgress = m_nextProgress;
            Apply();
        }
    }

    public void Reset()
    {
        m_curProgress = 0;
        m_nextProgress = 0;
        Apply();
    }

    void Update()
    {
        if (m_curProgress < m_nextProgress)
        {
            m_curProgress = Mathf.Min(m_nextProgress, m_curProgress + fillSpeed * Time.deltaTime);
            Apply();
        }
    }

    void Apply()
    {
        if (null != m_Slider)
        {
            m_Slider.value = m_curProgress;
        }
    }
}
