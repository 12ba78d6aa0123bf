/*
 * Keeps one shared personal-rebate state, fills it from GC_SYNC_PERSONALREBATE packets, and lets
 * the function buttons and the rebate window read it. HandlePacket copies the packet's end time,
 * counts and up to three item/amount pairs into the static PersonalRebateData. It then refreshes
 * whichever UI objects currently exist, so the data must be written before those refresh calls
 * read it. IsOpen treats any nonzero end time as open, and CleanUpPersonalRebate returns
 * everything to the closed, empty state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
public class PersonalRebate
{
	public class PersonalRebateBonus
	{
		public int m_bonusitemid;
		public int m_bonusnum;
		/// <summary>
		/// -1 in both fields marks an empty bonus slot, and CleanUp restores that same value.
		/// </summary>
		public PersonalRebateBonus()
		{
			this.m_bonusitemid = -1;
			this.m_bonusnum = -1;
		}
		public void CleanUp()
		{
			this.m_bonusitemid = -1;
			this.m_bonusnum = -1;
		}
	}
	public class PersonalRebateClass
	{
		public ulong m_OverTime;
		public int m_NowCount;
		public int m_MaxCount;
		public PersonalRebate.PersonalRebateBonus[] m_Bonus;
		public PersonalRebateClass()
		{
			this.m_OverTime = 0uL;
			this.m_NowCount = 0;
			this.m_MaxCount = 0;
			// The array length is read once, at construction, so changing
			// Personal_Rebate_Bonus_Max later does not resize an existing instance.
			this.m_Bonus = new PersonalRebate.PersonalRebateBonus[PersonalRebate.Personal_Rebate_Bonus_Max];
			for (int i = 0; i < this.m_Bonus.Length; i++)
			{
				this.m_Bonus[i] = new PersonalRebate.PersonalRebateBonus();
			}
		}
		/// <summary>
		/// Resets the existing slot objects in place rather than replacing the array, so references
		/// to them stay valid.
		/// </summary>
		public void CleanUp()
		{
			this.m_OverTime = 0uL;
			this.m_NowCount = 0;
			this.m_MaxCount = 0;
			for (int i = 0; i < this.m_Bonus.Length; i++)
			{
				this.m_Bonus[i].CleanUp();
			}
		}
	}
	/// <summary>
	/// Must stay declared above PersonalRebateData: static initializers run in text order, and if
	/// this came later the bonus array would be built with length 0.
	/// </summary>
	public static int Personal_Rebate_Bonus_Max = 3;
	public static PersonalRebate.PersonalRebateClass PersonalRebateData = new PersonalRebate.PersonalRebateClass();
	public static void SetTestCase()
	{
		GC_SYNC_PERSONALREBATE testPacket = new GC_SYNC_PERSONALREBATE();
		// Any nonzero end time makes IsOpen return true, so HandlePacket shows the rebate as open.
		testPacket.overtime = (ulong)GameManager.ServerAnsiTime + 300uL;
		testPacket.nowcount = 0;
		testPacket.needcount = 100;
		testPacket.itemid = new List<int>();
		testPacket.itemnum = new List<int>();
		testPacket.itemid.Add(3000);
		testPacket.itemnum.Add(1);
		testPacket.itemid.Add(3100);
		testPacket.itemnum.Add(2);
		testPacket.itemid.Add(3200);
		testPacket.itemnum.Add(3);
		PersonalRebate.HandlePacket(testPacket);
	}
	public static void CleanUpPersonalRebate()
	{
		PersonalRebate.PersonalRebateData.CleanUp();
	}
	public static void HandlePacket(GC_SYNC_PERSONALREBATE pPacket)
	{
		if (null == pPacket)
		{
			return;
		}
		PersonalRebate.PersonalRebateData.m_OverTime = pPacket.overtime;
		PersonalRebate.PersonalRebateData.m_NowCount = pPacket.nowcount;
		PersonalRebate.PersonalRebateData.m_MaxCount = pPacket.needcount;
		// Pairs are copied by index until the shortest of itemid, itemnum and the three slots runs
		// out; slots past the packet's lists keep their earlier values.
		for (int i = 0; i < pPacket.itemid.Count; i++)
		{
			if (i >= pPacket.itemnum.Count)
			{
				break;
			}
			if (i >= PersonalRebate.PersonalRebateData.m_Bonus.Length)
			{
				break;
			}
			PersonalRebate.PersonalRebateData.m_Bonus[i].m_bonusitemid = pPacket.itemid[i];
			PersonalRebate.PersonalRebateData.m_Bonus[i].m_bonusnum = pPacket.itemnum[i];
		}
		// The controller may not exist yet, so the button refresh only runs when Instance()
		// returns an object.
		if (null != FunctionButtonController.Instance())
		{
			FunctionButtonController.Instance().UpdateShouChongRedDot();
			FunctionButtonController.Instance().ShowPersonalRebate(PersonalRebate.IsOpen());
		}
		if (null != PersonalRebateWindow.Instance())
		{
			PersonalRebateWindow.Instance().Init();
		}
	}
	public static bool IsOpen()
	{
		return PersonalRebate.PersonalRebateData.m_OverTime != 0uL;
	}
}
