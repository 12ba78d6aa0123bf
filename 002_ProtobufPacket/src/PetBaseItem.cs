/*
 * Shows one slot of the pet list in one of three states: holding a fellow, locked, or empty. Each
 * Init_ method sets the matching flag and switches every child widget on or off, so nothing
 * carries over from the slot's previous state. A click goes to the delegate given to Init_Fellow
 * when there is one, and otherwise to the PetController singleton.
 */
using UnityEngine;
using Games.LogicObj;

public class PetBaseItem : MonoBehaviour
{	
	public UISprite				m_Icon;
	public UISprite				m_Quality;
	public UISprite				m_Lock;
	public UISprite				m_Disable;
	public UISprite				m_Choice;
	public UILabel				m_Called;
	public GameObject			m_Tishi;
	
	private Fellow				m_fellow		= null;
	private bool				m_islock		= false;
	private bool				m_isempty		= false;
	public  Click				m_delOnClickItem	= null;
	public delegate void Click(Fellow fellow);
	
	public Fellow GetFellow()
	{
		return m_fellow;
	}
	
	/// <summary>
	/// Returns ulong.MaxValue when the slot holds no fellow, which is the same no-selection value
	/// PetController uses, so empty and locked slots fail its guid comparisons.
	/// </summary>
	public ulong GetFellowGuid()
	{
		if (m_fellow != null)
		{
			return m_fellow.Guid;
		}
		return ulong.MaxValue;
	}
	
	/// <summary>
	/// A null fellow falls through to Init_Empty, so callers can pass list entries directly. The
	/// click delegate is overwritten on each call, so passing none restores routing to
	/// PetController.
	/// </summary>
	public void Init_Fellow(Fellow fellow, Click click = null)
	{
		if (fellow == null)
		{
			Init_Empty();
			return;
		}
		
		m_isempty = false;
		m_islock = false;
		m_fellow = fellow;
		m_delOnClickItem = click;
		
		fellow.SetIcon(m_Icon);
		m_Quality.spriteName = fellow.GetQualityIcon();
		
		m_Icon.gameObject.SetActive(true);
		m_Quality.gameObject.SetActive(true);
		m_Lock.gameObject.SetActive(false);
		m_Choice.gameObject.SetActive(false);
		m_Disable.gameObject.SetActive(!fellow.IsFitForMainPlayer());
		
		// m_Called and m_Tishi are optional and are null-checked in every state method, while the
		// four sprites must be assigned.
		if (m_Called != null)
		{
			m_Called.gameObject.SetActive(fellow.Called);
		}
		
		if (m_Tishi != null)
		{
			m_Tishi.gameObject.SetActive(false);
		}
	}
	
	public void Init_Lock()
	{
		m_isempty = false;
		m_islock = true;
		m_fellow = null;
		
		m_Icon.gameObject.SetActive(false);
		m_Quality.gameObject.SetActive(false);
		m_Lock.gameObject.SetActive(true);
		m_Choice.gameObject.SetActive(false);
		m_Disable.gameObject.SetActive(false);
		
		if (m_Called != null)
		{
			m_Called.gameObject.SetActive(false);
		}
		
		if (m_Tishi != null)
		{
			m_Tishi.gameObject.SetActive(false);
		}
	}
	
	public void Init_Empty()
	{
		m_isempty = true;
		m_islock = false;
		m_fellow = null;
		
		m_Icon.gameObject.SetActive(false);
		m_Quality.gameObject.SetActive(false);
		m_Lock.gameObject.SetActive(false);
		m_Choice.gameObject.SetActive(false);
		m_Disable.gameObject.SetActive(false);
		
		if (m_Called != null)
		{
			m_Called.gameObject.SetActive(false);
		}
		
		if (m_Tishi != null)
		{
			m_Tishi.gameObject.SetActive(false);
		}
	}
	
	// 设置选中表现
	public void SetChoose(bool b)
	{
		m_Choice.gameObject.SetActive(b);
	}
	
	// 宠物伙伴点击
	public void OnFellowClick()
	{
		// A delegate set in Init_Fellow takes over the click and receives the current fellow.
		// Without one, a locked slot opens the capacity-unlock prompt, an empty slot does nothing,
		// and a filled slot selects its fellow in PetController.
		if (m_delOnClickItem == null)
		{
			if (PetController.Instance() != null)
			{
				if (m_islock)
				{
					PetController.Instance().OnLockClick();
				}
				else if (m_isempty)
				{
					return;
				}
				else if (m_fellow != null)
				{
					PetController.Instance().OnFellowClick(m_fellow);
				}
			}
		}
		else
		{
			m_delOnClickItem(m_fellow);
		}
	}
	
	/// <summary>
	/// All three Init_ methods hide m_Tishi, so callers must set it after initializing, as
	/// UpdateFellowList does.
	/// </summary>
	public void SetTishi(bool b)
	{
		if (m_Tishi != null)
		{
			m_Tishi.SetActive(b);
		}
	}
}
