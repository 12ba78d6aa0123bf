/*
 * One entry of the pet picture book. Init_Fellow builds a temporary Fellow with only DataId set to
 * fetch its icon and quality frame, and passing -1 hides all three sprites. A click reports the
 * stored id to the PetWindow_Picture singleton, if it exists.
 */
using UnityEngine;
using Games.LogicObj;

public class PetPictureItem : MonoBehaviour
{
	public UISprite 			m_Icon;
	public UISprite 			m_Choose;
	public UISprite 			m_Quality;
	
	private int					m_FellowId = 0;
	
	public int GetFellowId()
	{
		return m_FellowId;
	}
	
	public void Init_Fellow(int fellowId)
	{
		if (fellowId == -1)
		{
			m_Icon.gameObject.SetActive(false);
			m_Choose.gameObject.SetActive(false);
			m_Quality.gameObject.SetActive(false);
		}
		else
		{
			m_FellowId = fellowId;
			Fellow fellow = new Fellow();
			fellow.DataId = fellowId;
			
			fellow.SetIcon(m_Icon);
			m_Icon.gameObject.SetActive(true);
			
			m_Quality.spriteName = fellow.GetQualityIcon();
			m_Quality.gameObject.SetActive(true);
			
			m_Choose.gameObject.SetActive(false);
		}
	}
	
	// 设置选中表现
	public void SetChoose(bool b)
	{
		m_Choose.gameObject.SetActive(b);
	}
	
	// 单个宠物点击
	public void OnFellowClick()
	{
		if (PetWindow_Picture.Instance() != null)
		{
			PetWindow_Picture.Instance().OnClickFellowPicture(m_FellowId);
		}
	}
}
