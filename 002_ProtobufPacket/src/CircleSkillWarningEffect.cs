/*
 * Animates a circular warning: StartFill scales the outer ring to the radius and resets the inner
 * disc to 1, then Update grows the inner disc with real time until it reaches the radius and stops
 * the parent's EffectController, if one was found.
 */
using UnityEngine;

public class CircleSkillWarningEffect : MonoBehaviour
{

	public Transform m_InsideTransform;
	public Transform m_OutsideTransform;
 

	private EffectController m_cacheEffectController = null;
	private float m_startFillTime = 0;
	private float m_duringTime = 0;
	private bool m_bRun = false;
	private float m_fRadius = 0;
	private float m_fSpeed = 0;

	public void StartFill (float RangeEffectSize01,float RangeEffectSize02,float ShowWarningTime)
    {
        // The radius is at least 1, so the inner disc, which starts at scale 1, never has to
        // shrink.
        m_fRadius = Mathf.Max(RangeEffectSize01, 1);
		if (this.gameObject.transform != null && this.gameObject.transform.parent != null)
		{
			m_cacheEffectController = this.gameObject.transform.parent.GetComponent<EffectController> ();
		}

		m_startFillTime = Time.realtimeSinceStartup;
        m_duringTime = ShowWarningTime;
		
		Vector3 tempScare = Vector3.one;
		tempScare.x = m_fRadius;
		tempScare.y = m_fRadius;
        m_OutsideTransform.localScale = tempScare;
        m_InsideTransform.localScale = Vector3.one;
        if (m_duringTime > 0)
        {
            // The inner scale rises from 1 to the radius over the warning time; for example,
            // radius 3 over 2 seconds gives speed 1, so the scale is 2 after one second.
            m_fSpeed = (m_fRadius - 1) / m_duringTime;
        }
        m_bRun = m_duringTime > 0;
	}

	void Update ()
    {
        if (m_bRun)
        {
            Vector3 tempScare = Vector3.one;
		    float tempRate = 1 + (Time.realtimeSinceStartup - m_startFillTime) * m_fSpeed;

            if (tempRate >= m_fRadius)
			{
				m_bRun = false;
				if( m_cacheEffectController != null )
				{
					m_cacheEffectController.Stop ();
				}
				return;
			}

			tempScare.x = tempRate;
			tempScare.y = tempRate;
			m_InsideTransform.localScale = tempScare;
		}
	}
}
