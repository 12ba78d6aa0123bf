/*
 * Fills a comparison tooltip for the item in a given slot of the player's equip pack, passing the
 * other item on to the attribute panel so it can be set beside it. One live instance is held in a
 * static field that Awake sets and OnDestroy clears, so callers must check Instance() for null.
 * ShowTooltips returns early without touching any widget when the slot is empty or the item is
 * invalid, so the previous contents stay on screen.
 */
using UnityEngine;

public class CompareEquipTipsController : MonoBehaviour
{
	public UISprite    m_EquipIcon;
	public UISprite    m_Equiped;
	public UISprite    m_ItemQualityIcon;
	public UILabel     m_EquipName;
	public UILabel     m_EquipDescLabel;
	public UILabel     m_EquipPrice;
	public EquipTipsAttr m_EquipAttr;
	public EquipTipsInfo m_EquipInfo;
	public UISprite    m_StallSpecialSprite;
	public UILabel     m_StallSpecialLabel;
			  
	/// <summary>
	/// The item last passed through ShowTooltips; it is only replaced after both validity checks
	/// pass.
	/// </summary>
	private Games.Item.Item m_Equip;
	
	private static CompareEquipTipsController m_Instance = null;
	public static CompareEquipTipsController Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		m_Instance = this;
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}
	
	public void ShowTooltips(int equipPackIndex, Games.Item.Item compareItem)
	{
		Games.Item.Item equip = GameManager.PlayerDataPool.EquipPack.GetItem(equipPackIndex);
		if (equip == null)
		{
			return;
		}
		
		if(!equip.IsValid())
		{
			return;
		}
		
		m_Equip = equip;
		
		//icon
		m_Equip.SetIcon(m_EquipIcon);
		
		//已装备			
		m_Equiped.gameObject.SetActive(m_Equip.IsEquiped());
		
		//颜色
		m_ItemQualityIcon.spriteName = m_Equip.GetColorStr();
		//价格
		m_EquipPrice.text = m_Equip.GetPrice().ToString();
		//名称		
		string equipName = m_Equip.GetName();
		// Refine and polish suffixes can stack, each with its own colour string. For example,
		// refine level 3 and polish level 2 give the name, then refine colour + "+3", then polish
		// colour + "+2".
		if(m_Equip.CanRefine() && m_Equip.RefineLevel > 0)
		{
			equipName += m_Equip.GetRefineLevelColor() + "+" + m_Equip.RefineLevel.ToString();
		}	
		if(m_Equip.CanPolish() && m_Equip.GetPolishLevel() > 0)
		{
			equipName += m_Equip.GetPolishLevelColor() + "+" + m_Equip.GetPolishLevel().ToString();
		}
		m_EquipName.text = equipName;
		//描述
		if(m_Equip.IsMadeByLiveSkill() && ObjManager.MainPlayer != null)
		{
			// The maker's name is shown only for items made by a life skill, and only while the
			// main player exists; otherwise the item's own description is used.
			m_EquipDescLabel.text = StrDictionary.GetClientDictionaryString("#{2859}", m_Equip.MakerName);
		}
		else
		{
			m_EquipDescLabel.text = m_Equip.GetDesc();
		}
		//属性
		m_EquipAttr.Init(m_Equip, compareItem, EquipTipsController.ShowType.Info);
		//装备类别、绑定、需求等级
		m_EquipInfo.Init(m_Equip);

	// 宝藏显示
		if(m_Equip.IsTreasureInStall) {
			// Treasure is checked before valuable, so an item flagged as both shows only the
			// treasure text. The last branch hides both widgets, so a reused tooltip does not keep
			// an earlier item's marker.
			m_StallSpecialSprite.gameObject.SetActive(true);
			m_StallSpecialLabel.gameObject.SetActive(true);
			m_StallSpecialLabel.text = StrDictionary.GetClientDictionaryString("#{3867}");
		}
		else if(m_Equip.IsValuableInStall) {
			m_StallSpecialSprite.gameObject.SetActive(true);
			m_StallSpecialLabel.gameObject.SetActive(true);
			m_StallSpecialLabel.text = StrDictionary.GetClientDictionaryString("#{6363}");
		}
		else {
			m_StallSpecialSprite.gameObject.SetActive(false);
			m_StallSpecialLabel.gameObject.SetActive(false);
		}
	}
}
