/*
 * One row in the pet skill-book list. InitItem fills the knapsack cell, name and level from an
 * item and clears the highlight and recommend marker. A click hands the stored item to the
 * PetWindow_Skill singleton.
 */
using UnityEngine;
using Games.Table;
using Games.Item;

public class PetSkillBookItem : MonoBehaviour
{
	public UISprite 			m_backGroundSp;
	public UILabel 				m_ItemName;
	public UILabel 				m_ItemLevel;
	public KnapsackItem			m_knapsackItem;
	public UISprite 			m_RecommendSprite;
	
	private Item 				m_Item = null;
	
	public Item GetItem()
	{
		return m_Item;
	}
	
	public void InitItem(Item item)
	{
		// A null item returns early and leaves the row showing whatever it held before.
		if (item == null)
		{
			return;
		}
		
		m_knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips);
		m_ItemName.text = item.GetName();
		m_ItemLevel.text = item.GetEquipLevel().ToString();
		
		m_Item = item;
		m_RecommendSprite.gameObject.SetActive(false);
		SetSelected(false);
	}
	
	public void SetSelected(bool isSelected)
	{
		if (isSelected)
		{
			// Selection only swaps the background between the pressed and normal sprite names.
			m_backGroundSp.spriteName = "Button03Pus";
		}
		else
		{
			m_backGroundSp.spriteName = "Button03Nor";
		}
	}
	
	public void OnItemSelect()
	{
		// Ignored until InitItem has stored an item.
		if (PetWindow_Skill.Instance() != null && m_Item != null)
		{
			PetWindow_Skill.Instance().OnClickSkillBook(m_Item);
		}
	}
	
	public void SetRecommend(bool b)
	{
		m_RecommendSprite.gameObject.SetActive(b);
	}
}
