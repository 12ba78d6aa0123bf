/*
 * One pet skill icon. Init_Skill resolves a skill id through the skill, skill-base, fellow-skill
 * and common-item tables to set the icon, color frame and level label. A click opens skill tips
 * for that skill and its fellow.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

public class PetSkillItem : MonoBehaviour
{
	public UISprite				m_SkillIcon;
	public UISprite				m_SkillColor;
	public UILabel				m_LevelLable;
	
	private	Fellow				m_Fellow			= null;
	private	int					m_SkillId			= -1;
	
	public void Init_Empty()
	{
		m_SkillId = -1;
		m_SkillIcon.gameObject.SetActive(false);
		m_SkillColor.gameObject.SetActive(false);
		m_LevelLable.gameObject.SetActive(false);
	}
	
	public void Init_Skill(int skillid, Fellow fellow)
	{
		if (skillid == -1)
		{
			Init_Empty();
		}
		
		m_Fellow = fellow;
		m_SkillId = skillid;
		
		// Each lookup gates the next, and the skill-base row is only checked to exist. When the
		// common-item row is missing, the color frame and level are still set but the icon keeps
		// its previous state.
		Tab_SkillEx skillEx = TableManager.GetSkillExByID(skillid, 0);
		if (skillEx != null)
		{
			Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.SkillBaseId, 0);
			if (skillBase != null)
			{
				Tab_FellowSkill fellowskill = TableManager.GetFellowSkillByID(skillid, 0);
				if (fellowskill != null)
				{
					Tab_CommonItem commonItem = TableManager.GetCommonItemByID(fellowskill.ItemId, 0);
					if (commonItem != null)
					{
						Games.Item.Item.SetIcon(m_SkillIcon, commonItem.Atlas, commonItem.Icon);
						m_SkillIcon.gameObject.SetActive(true);
					}
					
					m_SkillColor.spriteName = ItemColorStr.GetColorSprite(fellowskill.Color);
					m_SkillColor.gameObject.SetActive(true);
					
					m_LevelLable.text = StrDictionary.GetClientDictionaryString("#{161}", fellowskill.Level);
					m_LevelLable.gameObject.SetActive(true);
				}
			}
		}
	}
	
	// 宠物技能被点击
	public void OnClickSkill()
	{
		// -1 marks an empty slot, so empty slots and slots without a fellow ignore clicks.
		if (m_SkillId != -1 && m_Fellow != null)
		{
			PetSkillTips.ShowFellowSkillTips(m_SkillId, m_Fellow);
		}
	}
}
