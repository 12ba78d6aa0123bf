/*
 * Shows a help popup with a title, body text and one of two preset sizes. ShowTips packs its
 * arguments into a three-item list, and UIManager.ShowUI hands that list to OnUIOpen once the
 * window has loaded. OnUIOpen fills the labels through the static instance that Awake registers.
 * It then sizes the background and fits the content collider and clip region to it.
 */
using UnityEngine;
using System;
using Games.LogicObj;
using System.Collections.Generic;

// 缩放大小
public class HelpTipsInfo
{
	public int width = 0;
	public int height = 0;
	
	public HelpTipsInfo(int _width, int _height)
	{
		width = _width;
		height = _height;
	}
	
	public static HelpTipsInfo Big = new HelpTipsInfo(650, 450);
	public static HelpTipsInfo Small = new HelpTipsInfo(400, 300);
}

public class HelpTipsController : MonoBehaviour
{		
	private static HelpTipsController m_Instance = null;
	public static HelpTipsController Instance()
	{
		return m_Instance;
	}

	public UISprite m_Background;
	public UILabel m_TitleLabel;
	public UILabel m_ContentLabel;
	public UIPanel m_ContentPanel;
	public BoxCollider m_ContentBox;
	
	void Awake()
	{
		m_Instance = this;
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}
	
	static public void ShowTips(string szContent, string szTitle = "", HelpTipsInfo scale = null)
	{
		if (string.IsNullOrEmpty(szContent))
		{
			return;
		}
		
		// The order matters, because OnUIOpen reads content, title and scale by index 0, 1 and 2.
		List<object> paramList = new List<object>();
		paramList.Add(szContent);
		paramList.Add(szTitle);
		paramList.Add(scale);
		
		UIManager.ShowUI(UIInfo.HelpTips, OnUIOpen, paramList);		
	}
	
	static private void OnUIOpen(bool bSuccess, System.Object param)
	{
		if (!bSuccess)
		{
			return;
		}
		
		List<object> paramList = param as List<object>;
		if (paramList == null)
		{
			return;
		}
		
		if (paramList.Count != 3)
		{
			UIManager.CloseUI(UIInfo.HelpTips);
		}
		
		if (null == Instance())
		{
			UIManager.CloseUI(UIInfo.HelpTips);		
			return;
		}
		
		string szContent = (string)(paramList[0]);
		if (!string.IsNullOrEmpty(szContent))
		{
			Instance().m_ContentLabel.text = szContent;
		}

		string szTitle = (string)(paramList[1]);
		// An empty title leaves whatever text the title label already had.
		if (!string.IsNullOrEmpty(szTitle))
		{
			Instance().m_TitleLabel.text = szTitle;
		}
		
		HelpTipsInfo scale = paramList[2] as HelpTipsInfo;
		// With no scale given, the Big preset of 650x450 is used.
		if (scale == null)
		{
			scale = HelpTipsInfo.Big;
		}
		
		Instance().m_Background.width = scale.width;
		Instance().m_Background.height = scale.height;
		
		// The collider takes the label's rendered size and is centred at half width and negative
		// half height, so it spans right and down from the label origin; a 300x120 label gives
		// centre (150, -60).
		Instance().m_ContentBox.size= new Vector3(Instance().m_ContentLabel.printedSize.x, Instance().m_ContentLabel.printedSize.y, 0);
		Instance().m_ContentBox.center = new Vector3(Instance().m_ContentBox.size.x / 2, -Instance().m_ContentBox.size.y / 2, 0);

		// The visible area is the background less 34 in width and 76 in height, so the Big preset
		// clips to 616x374.
		Instance().m_ContentPanel.baseClipRegion = new Vector4(0, 0, Instance().m_Background.width - 34, Instance().m_Background.height - 76);
	}
	
	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.HelpTips);
	}
}
