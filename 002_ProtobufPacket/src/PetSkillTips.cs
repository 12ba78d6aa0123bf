/*
 * Shows a tooltip for one skill of a fellow. ShowFellowSkillTips keeps the skill id and fellow in
 * static fields and asks UIManager to open the window. The open callback passes them to the
 * instance registered in Awake. UpdateFellowSkillTips goes from the SkillEx row to its SkillBase,
 * FellowSkill and CommonItem rows to fill the name, icon and quality frame, plus a description
 * whose values come from the fellow's four attributes.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

public class PetSkillTips : MonoBehaviour {
	/// <summary>
	/// Request state held between ShowFellowSkillTips and its open callback; a newer request
	/// overwrites it before the callback reads it.
	/// </summary>
	private static Fellow staticFellow;
	private static int staticSkillId = 0;
	
	public UILabel m_SkillName;
	public UILabel m_SkillDesc;
	
	public UISprite m_SkillIcon;
	public UISprite m_SkillColor;
	
	private int m_SkillId;
	
	private static PetSkillTips m_Instance;
	
	public static void ShowFellowSkillTips(int skillId, Fellow fellow){
		staticSkillId = skillId;
		staticFellow = fellow;
		UIManager.ShowUI(UIInfo.PetSkillTips,OnShowFellowSkillTips);
	}
	
	static void OnShowFellowSkillTips(bool bSuccess,object param){
		if(!bSuccess)
			return;
		if(Instance() != null){
			Instance().UpdateFellowSkillTips(staticSkillId, staticFellow);
		}
	}
	
	public static PetSkillTips Instance(){
		return m_Instance;
	}
	
	void Awake(){
		m_Instance = this;
	}
	
	void OnDestroy(){
		m_Instance = null;
	}
	
	public void UpdateFellowSkillTips(int skillId, Fellow fellow)
	{
		if(skillId == -1)
		{
			CloseWindow();
		}
		
		if(fellow == null)
		{
			CloseWindow();
			return;
		}
		
		m_SkillId = skillId;
		
		Tab_SkillEx tab = TableManager.GetSkillExByID(skillId, 0);
		
		if(tab != null)
		{
			Tab_SkillBase tabBase = TableManager.GetSkillBaseByID(tab.SkillBaseId, 0);
			if(tabBase != null)
			{
				m_SkillName.text = tabBase.Name;
				
				Tab_FellowSkill currTab = TableManager.GetFellowSkillByID(skillId, 0);
				if(currTab != null)
				{
					Tab_CommonItem tabCommon = TableManager.GetCommonItemByID(currTab.ItemId, 0);
					if(tabCommon != null)
					{
						Item.SetIcon(m_SkillIcon, tabCommon.Atlas, tabCommon.Icon);
					}
					
					m_SkillColor.spriteName = ItemColorStr.GetColorSprite(currTab.Color);
					
					// "#r" markers in the table text become line breaks before the placeholders
					// are filled.
					string desc = tab.SkillDesc.Replace ("#r", "\n");
					
					// Each attribute is divided by 1000 and weighted by its table factor; Douzhi
					// 2000 with DouzhiParamA 1.5 and the other factors 0 gives a = 3, shown as
					// "3.000".
					float a = fellow.GetAttr_Douzhi()/ 1000f * currTab.DouzhiParamA 
						+ fellow.GetAttr_Jianti()/ 1000f * currTab.JiantiParamA 
						+ fellow.GetAttr_Zhongxin()/ 1000f * currTab.ZhongxinParamA 
						+ fellow.GetAttr_Lingdong()/ 1000f * currTab.LingdongParamA;
					
					float b = fellow.GetAttr_Douzhi()/ 1000f * currTab.DouzhiParamB 
						+ fellow.GetAttr_Jianti()/ 1000f * currTab.JiantiParamB 
						+ fellow.GetAttr_Zhongxin()/ 1000f * currTab.ZhongxinParamB 
						+ fellow.GetAttr_Lingdong()/ 1000f * currTab.LingdongParamB;
					
					// b fills {1} only when a is also positive; with a at or below zero the text
					// is shown unformatted, placeholders included.
					if(a>0)
					{
						if(b>0)
						{
							m_SkillDesc.text = string.Format(desc,a.ToString("F3"),b.ToString("F1"));
						}
						else
						{
							m_SkillDesc.text = string.Format(desc,a.ToString("F3"));
						}
					}
					else
					{
						m_SkillDesc.text = desc;
					}
				}
			}
		}
		else
		{
			CloseWindow();
		}
	}
	
	public void CloseWindow(){
		UIManager.CloseUI(UIInfo.PetSkillTips);
	}
}
