using UnityEngine;

/// <summary>
/// Moves its object along a parabola: from where it stands on the first frame after Go (so the
/// caller may still place it after calling Go), with a start
/// velocity and a constant acceleration, for a given time; Going is true while it flies. With
/// bWorld false the motion is in local space.
/// </summary>
public class ParabolaMotion : MonoBehaviour
{
    private Vector3 m_Velocity;
    private Vector3 m_Acceleration;
    private float m_Duration;
    private bool m_bWorld;
    private float m_Elapsed;
    private Vector3 m_Start;
    private bool m_bGoing = false;
    private bool m_bStartPending = false;

    public bool Going
    {
        get { return m_bGoing; }
    }

    public void Init(Vector3 velocity, Vector3 acceleration, float duration, bool bWorld)
    {
        m_Velocity = velocity;
        m_Acceleration = acceleration;
        m_Duration = duration;
        m_bWorld = bWorld;
        m_bGoing = false;
    }

    public void Go()
    {
        m_Elapsed = 0;
        m_bStartPending = true;
        m_bGoing = m_Duration > 0;
    }

    void Update()
    {
        if (!m_bGoing)
        {
            return;
        }
        if (m_bStartPending)
        {
            m_Start = m_bWorld ? transform.position : transform.localPosition;
            m_bStartPending = false;
        }
        m_Elapsed = Mathf.Min(m_Elapsed + Time.deltaTime, m_Duration);
        float t = m_Elapsed;
        Vector3 pos = m_Start + m_Velocity * t + m_Acceleration * (0.5f * t * t);
        if (m_bWorld)
        {
            transform.position = pos;
        }
        else
        {
            transform.localPosition = pos;
        }
        if (m_Elapsed >= m_Duration)
        {
            m_bGoing = false;
        }
    }
}
