/*
 * Animates a warning indicator: StartFill sets the outer transform to the range size and starts
 * the inner transform at zero scale. Update then grows the inner transform and shifts it each
 * frame until the warning time elapses, and at that point stops the parent's EffectController.
 * StartFill must run first, because it sets the start time, speeds and run flag that Update reads.
 */
using UnityEngine;

public class SectorSkillWarningEffect : MonoBehaviour
{
	public Transform m_InsideTransform;
	public Transform m_OutsideTransform;

	EffectController m_cacheEffectController;

	float m_startFillTime = 0f;
	float m_duringTime = 0f;

	bool m_bRun = false;
	float m_fSpeed_Rang = 0f;
	float m_fSpeed_PosY = 0f;

    public void StartFill(float RangeEffectSize01, float RangeEffectSize02, float ShowWarningTime)
	{
        // The parent's controller is cached so Update can stop the parent effect when time runs
        // out.
        if (gameObject.transform != null && gameObject.transform.parent != null)
            m_cacheEffectController = gameObject.transform.parent.GetComponent<EffectController>();
                
		m_startFillTime = Time.realtimeSinceStartup;
		m_duringTime = ShowWarningTime;

		Vector3 scale = Vector3.one;
		scale.y = Mathf.Max(RangeEffectSize01, 1f);
		scale.x = Mathf.Max(RangeEffectSize01, 1f);

		m_OutsideTransform.localScale = scale;
		m_InsideTransform.localScale = Vector3.zero;

        m_InsideTransform.transform.localPosition = new Vector3(0f, -(RangeEffectSize01 - 1f) * 0.93f / 2f, 0f);
        
		// Example: size 3 over 2 seconds gives a growth rate of 1 per second and a Y speed of
		// -0.465, starting from Y -0.93.
		if (m_duringTime > 0f)
		{
			//가로로 커지는게
			m_fSpeed_Rang = (RangeEffectSize01 - 1f) / m_duringTime;
			m_fSpeed_PosY = m_InsideTransform.transform.localPosition.y / m_duringTime;
		}

		// A zero or negative time leaves Update idle, so the inner transform stays at zero scale
		// and the parent is never stopped.
		m_bRun = (m_duringTime > 0f);

        gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x,
            gameObject.transform.localPosition.y, RangeEffectSize01 * 0.93f / 2f * gameObject.transform.localScale.x);
	}

	void Update()
	{
		if (m_bRun == false)
			return;
		
		Vector3 scale = Vector3.one;
		
		if (Time.realtimeSinceStartup - m_startFillTime >= m_duringTime)
		{
			m_bRun = false;

            if (m_cacheEffectController != null)
            {
                //  부모의 이펙트도 같이 꺼준다
                m_cacheEffectController.Stop();
            }

			return;
		}
        float curVal = (Time.realtimeSinceStartup - m_startFillTime) * m_fSpeed_Rang + 1f;
        float curValX = (Time.realtimeSinceStartup - m_startFillTime) * m_fSpeed_Rang + 1f;


		scale.x = curValX;
		scale.y = curVal;
        
		m_InsideTransform.localScale = scale;
		// For sizes above 1, subtracting the negative Y speed moves the inner transform up toward
		// Y 0 as it grows.
		m_InsideTransform.localPosition = new Vector3(0f, m_InsideTransform.localPosition.y - m_fSpeed_PosY * Time.deltaTime, 0f);
	}
}
