/*
 * Shows the outcome of a sweep from a static packet. The packet must be filled before the window
 * is enabled, because OnEnable reads it at once through Init. Each enable first clears every
 * widget, then fills the tier text, the exp, silver and gold lines, and a gap-free row of reward
 * items. Disabling clears the static instance and asks UIManager to close the window.
 */
using Games.Item;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class TianDiBaoKuSweepResult : MonoBehaviour
{
	public UILabel m_Result;
	public UILabel m_Exp;
	public UILabel m_Silver;
	public UILabel m_Gold;
	public GameObject m_Equip;
	public KnapsackItem[] m_CopySceneBonus;
	public UILabel[] m_BonusItemNames;

    //传的数据
    public static ProtobufPacket.GC_TDBK_SWEEP_RET m_Packet = new ProtobufPacket.GC_TDBK_SWEEP_RET();

	//实例
    private static TianDiBaoKuSweepResult m_Instance = null;
    public static TianDiBaoKuSweepResult Instance()
    {
        return m_Instance;
    }

	//删除这个ui
	void OnDisable()
	{
		m_Instance = null;
        UIManager.CloseUI(UIInfo.TianDiSweep);
	}
    
    //激活时
	void OnEnable()
	{
		//声明实例
		m_Instance = this;

		Init();
	}

	//清现场
	void CleanUp()
	{
		if(m_Result)  m_Result.text = string.Empty;
		if(m_Exp)     m_Exp.text = string.Empty;
		if(m_Silver)  m_Silver.text = string.Empty;
		if(m_Gold)    m_Gold.text = string.Empty;
		if(m_Equip)   m_Equip.SetActive(false);
		// Slots are emptied and hidden so that slots the next result does not use stay blank.
		foreach(KnapsackItem item in m_CopySceneBonus)
		{
			if(item == null) continue;
			item.Init_Empty(null);
			item.gameObject.SetActive(false);
		}
		foreach(UILabel label in m_BonusItemNames)
		{
			if(label == null) continue;
			label.text = string.Empty;
		}
	}

	//初始化
	void Init()
	{
		CleanUp();

		// A Result below 1 leaves everything in its cleared state; otherwise Result is used as the
		// tier ID for the end of the range.
		if(m_Packet.Result < 1) return;
		if(m_Result)
		{
			//格式化天地宝库层数
			string beforeTierStr = string.Empty;
			string afterTierStr = string.Empty;
			// The start of the range is always read from the row for tier 1. A missing row leaves
			// that side as an empty string rather than skipping the line.
			Tab_TianDiBaoKuInfo beforeTierTable = TableManager.GetTianDiBaoKuInfoByID(1, 0);
			if(beforeTierTable != null)
			{
				beforeTierStr = beforeTierTable.Name;
			}
			Tab_TianDiBaoKuInfo afterTierTable = TableManager.GetTianDiBaoKuInfoByID(m_Packet.Result , 0);
			if(afterTierTable != null)
			{
				afterTierStr = afterTierTable.Name;
			}
			m_Result.text = StrDictionary.GetClientDictionaryString("#{2543}", beforeTierStr, afterTierStr);
		}

		// A zero or negative amount leaves its label empty from CleanUp.
		if(m_Exp && m_Packet.Exp > 0)
		{
			m_Exp.text = StrDictionary.GetClientDictionaryString("#{2544}", m_Packet.Exp);
		}

		if(m_Silver && m_Packet.Silver > 0)
		{
			m_Silver.text = StrDictionary.GetClientDictionaryString("#{2545}", m_Packet.Silver);
		}

		if(m_Gold && m_Packet.Gold > 0)
		{
			m_Gold.text = StrDictionary.GetClientDictionaryString("#{2732}", m_Packet.Gold);
		}

		if(m_Packet.SweepItemId.Count > 0 && m_Equip)
		{
			m_Equip.SetActive(true);
		}
		
		// pCount walks the packet entries, while iCount advances only when a slot is filled, so
		// entries with a non-positive id or count leave no gap. For example, ids [5,0,7] with
		// counts [1,1,2] fill slot 0 with 5×1 and slot 1 with 7×2. The loop stops at the shorter
		// packet list or when the slots run out.
		for (int iCount = 0, pCount = 0; pCount < m_Packet.SweepItemId.Count && pCount < m_Packet.SweepCount.Count && iCount < m_CopySceneBonus.Length; ++pCount)
		{
			if(m_CopySceneBonus[iCount] == null) continue;
			
			int itemId = m_Packet.SweepItemId[pCount];
			int itemCount = m_Packet.SweepCount[pCount];
			if (itemId > 0 && itemCount > 0)
			{
				Item item = new Item();
				item.DataID = itemId;
				item.StackCount = itemCount;
				m_CopySceneBonus[iCount].gameObject.SetActive(true);
				m_CopySceneBonus[iCount].Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, string.Empty, false, false, false);
				
				// A name is written only when a label exists at the same index as the item slot.
				if(iCount >= 0 && iCount < m_BonusItemNames.Length && m_BonusItemNames[iCount] != null)
					m_BonusItemNames[iCount].text = item.GetName();

				++iCount;
			}
		}
	}


	public void OnCloseClick()
	{
        UIManager.CloseUI(UIInfo.TianDiSweep);
	}
}
