/*
 * Flashes a full-screen hit effect when the player is struck, then hides it after a fixed delay.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class HitSignController : MonoBehaviour
{
	private static HitSignController m_Instance = null;
	public static HitSignController Instance()
	{
		return m_Instance;
	}
	
	public GameObject m_WholeSign;
	private float    DurationTime = 2.0f;	// 屏幕显示特效持续时间
	
	void Awake()
	{
		m_Instance = this;
	}
	
	void Start ()
	{
		m_WholeSign.SetActive(false);
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}
	
	/// <summary>
	/// 玩家被击中加显示
	/// </summary>
	public void ShowHitSign()
	{
		// Cancelling first restarts the two-second timer, so repeated hits keep the effect up
		// until two seconds after the last one.
		CancelInvoke("HideHitSign");	
		m_WholeSign.SetActive(true);
		Invoke("HideHitSign", DurationTime);
	}
	
	/// <summary>
	/// 隐藏特效
	/// </summary>
	private void HideHitSign()
	{
		m_WholeSign.SetActive(false);
	}
}
