/*
 * Animates a circular warning area. StartFill scales the outer and inner rings to their radii,
 * both at least 1, and starts the fill ring at the inner radius. Update then grows the fill ring
 * at a constant rate in real time until it reaches the outer radius, then stops the parent's
 * EffectController, if any.
 */
using UnityEngine;

public class RingSkillWarningEffect : MonoBehaviour 
{
	public Transform m_RangTransform;
	public Transform m_RingOutsideTransform;
	public Transform m_RingInsideTransform;
	
	private EffectController m_cacheEffectController;
	
	//fill
	private float m_startFillTime;
	private float m_duringTime;
	private bool m_bRun;
	
	private float m_fOutSideRadius;
	private float m_fInSideRadius;
	private float m_fSpeed;
	
    /// <summary>
    /// 开始AOE范围
    /// </summary>
    /// <param name="RangeEffectSize01">目标范围的圆的外侧半径</param>
    /// <param name="RangeEffectSize02">目标范围的圆的内侧半径</param>
    /// <param name="ShowWarningTime">持续时间</param>
    public void StartFill(float RangeEffectSize01, float RangeEffectSize02, float ShowWarningTime)
	{
		m_fOutSideRadius = Mathf.Max(RangeEffectSize01, 1);
		m_fInSideRadius = Mathf.Max(RangeEffectSize02, 1);
        //交给特效管理器管理
        if (gameObject.transform != null && gameObject.transform.parent != null)
        {
            m_cacheEffectController = this.gameObject.transform.parent.GetComponent<EffectController>();
        }

		m_startFillTime = Time.realtimeSinceStartup;

		m_duringTime = ShowWarningTime;
		
		m_RingOutsideTransform.localScale = new Vector3(m_fOutSideRadius, m_fOutSideRadius, 1);
		m_RingInsideTransform.localScale = new Vector3(m_fInSideRadius, m_fInSideRadius, 1);
		m_RangTransform.localScale = new Vector3(m_fInSideRadius, m_fInSideRadius, 1);
		
		if(m_duringTime > 0)
		{
			// Rate that covers the gap between the radii in the given time: outer 6 and inner 2
			// over 2 s gives 2 per second, so after 1 s the fill scale is 4.
			m_fSpeed = (m_fOutSideRadius - m_fInSideRadius) / m_duringTime;
		}
		
		m_bRun = (m_duringTime > 0);
	}
	
	void  Update ()
	{
		if(m_bRun)
		{
			Vector3 vec3 = Vector3.one;
			float fCurDis = (Time.realtimeSinceStartup - m_startFillTime) * m_fSpeed + m_fInSideRadius;
			// The end is decided by size. If the outer radius is not larger than the inner one,
			// this holds on the first Update and the effect stops at once.
			if(fCurDis >= m_fOutSideRadius)
			{
				m_bRun = false;
				
				//交给特效管理器管理 关闭特效
				
				if(m_cacheEffectController != null)
				{
					m_cacheEffectController.Stop();
				}
				return;
			}
			vec3.x = fCurDis;
			vec3.y = fCurDis;
			m_RangTransform.localScale = vec3;
		}
	}
}
