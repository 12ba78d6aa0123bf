/*
 * Root of the stall window. While enabled it is the static Instance, and on each enable it opens
 * the sell tab when m_ItemGuidFromTips is nonzero, otherwise the buy tab. The help button shows
 * dictionary entry 6638 as tips.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class StallRootLogic : MonoBehaviour 
{
	public GameObject m_SearchTree;
	public StallFilterPanel m_Filter;
    public TabController m_TabController;
	/// <summary>
	/// Static, so it can be set before the window is enabled. This class only reads it and never
	/// resets it.
	/// </summary>
	public static UInt64 m_ItemGuidFromTips;

    public StallSellOtherItem m_StandardItem;       // 全局记录item的信息

    private static StallRootLogic m_Instance = null;

    public static StallRootLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
		if( m_ItemGuidFromTips != 0 )
		{
			m_TabController.ChangeTab("TabSell");
		}
		else
		{
			m_TabController.ChangeTab("TabBuy");
		}
    }
	
	void OnDisable()
	{
		m_Instance = null;
	}
	
	public void OnClickHelp()
	{
		HelpTipsController.ShowTips( StrDictionary.GetDicByID(6638), "", null );
	}
}
