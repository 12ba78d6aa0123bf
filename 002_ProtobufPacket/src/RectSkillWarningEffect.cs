/*
 * Animates a rectangular warning area. StartFill sizes the outer rectangle to the target length
 * and width and resets the inner one to unit scale. Update then grows the inner rectangle linearly
 * over ShowWarningTime seconds of real time, and at the end stops the EffectController found on
 * the parent, if one was found.
 */
using UnityEngine;

public class RectSkillWarningEffect : MonoBehaviour 
{
	public Transform m_InsideTransform;
	public Transform m_OutsideTransform;
	
	private EffectController m_cacheEffectController;
	
	//fill
	private float m_startFillTime;
	private float m_duringTime;
	private bool m_bRun;
	
	private float m_fSpeed_L;
	private float m_fSpeed_W;
	private float m_fSpeed_Y;
	
    /// <summary>
    /// 开始缩放
    /// </summary>
    /// <param name="RangeEffectSize01">目标范围的矩形长</param>
    /// <param name="RangeEffectSize02">目标范围的矩形宽</param>
    /// <param name="ShowWarningTime">AOE持续时间</param>
    public void StartFill(float RangeEffectSize01, float RangeEffectSize02, float ShowWarningTime)
	{
        //交给特效管理器管理
        if (gameObject.transform != null && gameObject.transform.parent != null)
        {
            m_cacheEffectController = this.gameObject.transform.parent.GetComponent<EffectController>();
        }

		// Real time is used, so Time.timeScale does not slow the fill.
		m_startFillTime = Time.realtimeSinceStartup;

		m_duringTime = ShowWarningTime;
		
		
		Vector3 vec3 = Vector3.one;
		vec3.y = Mathf.Max(RangeEffectSize01, 1);
		vec3.x = Mathf.Max(RangeEffectSize02, 1);
		
		m_OutsideTransform.localScale = vec3;
		m_InsideTransform.localScale = Vector3.one;
		// Offsets the inner rectangle by (length - 1) * 0.42 along local y. For length 5 that is
		// 1.68, and Update slides it back toward 0 as the rectangle grows.
		m_InsideTransform.transform.localPosition =  new Vector3(0, RangeEffectSize01 * (0.42f * 2)/ 2f - 0.42f, 0);    
		if(m_duringTime > 0)
		{
			// Rates per second from scale 1 to the target size: length 5 over 2 s gives 2 per
			// second, so after 1 s the inner scale y is 3.
			m_fSpeed_L = (RangeEffectSize01 - 1) / m_duringTime;
			m_fSpeed_W = (RangeEffectSize02 - 1) / m_duringTime;
			m_fSpeed_Y = m_InsideTransform.transform.localPosition.y / m_duringTime;
		}
		
		// A zero or negative duration skips the animation, and the speeds are not used.
		m_bRun = (m_duringTime > 0);
		gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, RangeEffectSize01 * (0.42f * 2)/ 2f * gameObject.transform.localScale.x);
	}
	
	void  Update ()
	{
		if(m_bRun)
		{
			Vector3 vec3 = Vector3.one;
			float fCurDis_L = (Time.realtimeSinceStartup - m_startFillTime) * m_fSpeed_L + 1;
			float fCurDis_W = (Time.realtimeSinceStartup - m_startFillTime) * m_fSpeed_W + 1;
			
			// The end is decided by elapsed time, not by size. Stop is called on the first frame
			// past the duration, and the inner scale keeps the value set on the frame before.
			if(Time.realtimeSinceStartup - m_startFillTime >= m_duringTime)
			{
				m_bRun = false;
				
				//交给特效管理器管理 关闭特效
				
				if(m_cacheEffectController != null)
				{
					m_cacheEffectController.Stop();
				}		
				return;
			}
			vec3.x = fCurDis_W;
			vec3.y = fCurDis_L;
			m_InsideTransform.localScale = vec3;
			m_InsideTransform.transform.localPosition = new Vector3(0, m_fSpeed_Y * (m_duringTime - (Time.realtimeSinceStartup - m_startFillTime)), 0);
		}
	}
}
