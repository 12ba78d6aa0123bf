/*
 * Tracks attribute-point allocation: committed per-attribute counts from the server, pending
 * additions the player is choosing, and the attribute values those totals give from tables.
 * UpdateData copies the server counts, then ResetData clears pending additions and recomputes
 * values. SetAttrModifyCount and AddAttrModifyCount change pending counts within a per-level limit
 * and recompute one value. Cost helpers price each point by its running total number.
 * ReqAddAdditionAttr and RegResetAdditionAttr send the pending additions or a reset request. Open
 * state, open level and the total cap are static and shared; the maps belong to each instance.
 */
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class PeiYuanData
{
	/// <summary>
	/// Set from the sync packet. IsOpen also needs a main player at or above OpenLevel.
	/// </summary>
	public static bool FuncIsOpen;

	public const int PEIYUAN_COST_ITEM_ID = 4500;
	
	/// <summary>
	/// Initial value until UpdateData replaces it, as it also does PeiYuanCountMaxLimit.
	/// </summary>
	public static int OpenLevel = 150;
	public static int PeiYuanCountMaxLimit = 100;

	/// <summary>
	/// Committed count per attribute, indexed by COMBATATTRTYPE value.
	/// </summary>
	public int[] AttrCountMap = new int[(int)Games.GlobeDefine.COMBATATTRTYPE.COMBATATTR_MAXNUM];
	/// <summary>
	/// Pending additions keyed by attribute index. SetAttrModifyCount keeps only positive counts
	/// here.
	/// </summary>
	public Dictionary<int, int> AttrCountModifyMap = new Dictionary<int, int>();
	/// <summary>
	/// Attribute value for the committed plus pending count, looked up from the level-attr table.
	/// </summary>
	public int[] AttrAdditionMap = new int[(int)Games.GlobeDefine.COMBATATTRTYPE.COMBATATTR_MAXNUM];


	public static bool IsOpen()
	{
		if (!FuncIsOpen)
		{
			return false;
		}
		if (ObjManager.MainPlayer == null)
		{
			return false;
		}
		if (ObjManager.MainPlayer.Level < OpenLevel)
		{
			return false;
		}
		return true;
	}

	public void ResetData()
	{
		// Zeroing before ResetAttrAdditionMap matters because that method adds with +=. Skipping
		// this step would stack old and new values.
		AttrCountModifyMap.Clear();
		for (int i = 0; i < AttrAdditionMap.Length; i++)
		{
			AttrAdditionMap[i] = 0;
		}

		ResetAttrAdditionMap();
	}

	public void UpdateData(GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT packet)
	{
		FuncIsOpen = packet.FuncIsOpen;

		OpenLevel = packet.Openlevel;
		PeiYuanCountMaxLimit = packet.CountMaxLimit;

		List<int> count = packet.AdditionCount;

		// A length mismatch leaves counts and pending state as they were, although the static
		// settings above are already updated.
		if (count.Count != AttrCountMap.Length)
		{
			return;
		}

		for (int i = 0; i < count.Count; i++)
		{
			AttrCountMap[i] = count[i];
		}

		ResetData();

		if (PeiYuanWindow.Instance() != null)
		{
			PeiYuanWindow.Instance().RefreshData();
		}
	}
	
	public int GetTotalCombatValue()
	{
		// Sums in float and truncates once at the end. Returns 0 when there is no main player.
		float totalCombatValue = 0.0f;
		if (ObjManager.MainPlayer != null)
		{
			for (int i = 0; i < AttrAdditionMap.Length; i++)
			{
				totalCombatValue += Obj_Char.CalculateCombatValueByAttrType(i, AttrAdditionMap[i], ObjManager.MainPlayer.Profession);
			}
		}

		return (int)totalCombatValue;
	}

	/// <summary>
	/// Looks up the table row whose id is the total count and returns that row's column for the
	/// attribute. For example, a count of 12 reads row 12's Attack for ATTACK. Returns 0 for a
	/// count of 0 or less, a missing row or an unmapped index.
	/// </summary>
	private int GetAttrValueByIndex(int attrCount, int attrIndex)
	{
		if (attrCount > 0)
		{
			Tab_AttrAdditionLevelAttr tab = TableManager.GetAttrAdditionLevelAttrByID(attrCount, 0);
			if (tab != null)
			{
				switch ((Games.GlobeDefine.COMBATATTRTYPE)attrIndex)
				{
				case Games.GlobeDefine.COMBATATTRTYPE.MAXHP:
					return tab.MaxHp;
				case Games.GlobeDefine.COMBATATTRTYPE.MAXMP:
					return tab.MaxMP;
				case Games.GlobeDefine.COMBATATTRTYPE.MAXXP:
					return tab.MaxXP;
				case Games.GlobeDefine.COMBATATTRTYPE.HPRECOVER:
					return tab.HpRecover;
				case Games.GlobeDefine.COMBATATTRTYPE.MPRECOVER:
					return tab.MpRecover;
				case Games.GlobeDefine.COMBATATTRTYPE.ATTACK:
					return tab.Attack;
				case Games.GlobeDefine.COMBATATTRTYPE.DEFENSE:
					return tab.Defense;
				case Games.GlobeDefine.COMBATATTRTYPE.HIT:
					return tab.Hit;
				case Games.GlobeDefine.COMBATATTRTYPE.DODGE:
					return tab.Dodge;
				case Games.GlobeDefine.COMBATATTRTYPE.CRITICAL:
					return tab.Critical;
				case Games.GlobeDefine.COMBATATTRTYPE.DECRITICAL:
					return tab.DeCritical;
				case Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD:
					return tab.CritDamageAdd;
				case Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC:
					return tab.CritDamageDec;
				case Games.GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE:
					return tab.DamageIncValue;
				case Games.GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE:
					return tab.DamageDecValue;
				case Games.GlobeDefine.COMBATATTRTYPE.MOVESPEED:
					return tab.MoveSpeed;
				case Games.GlobeDefine.COMBATATTRTYPE.ATTACKSPEED:
					return tab.AttackSpeed;
				case Games.GlobeDefine.COMBATATTRTYPE.DIZZYATTACK:
					return tab.DizzyAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.CHARMATTACK:
					return tab.CharmAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK:
					return tab.LethargyAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.HALTATTCAK:
					return tab.HaltAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.WEAKATTACK:
					return tab.WeakAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.DIZZYDEF:
					return tab.DizzyDef;
				case Games.GlobeDefine.COMBATATTRTYPE.CHARMDEF:
					return tab.CharmDef;
				case Games.GlobeDefine.COMBATATTRTYPE.LETHARGYDEF:
					return tab.LethargyDef;
				case Games.GlobeDefine.COMBATATTRTYPE.HALTDEF:
					return tab.HaltDef;
				case Games.GlobeDefine.COMBATATTRTYPE.WEAKDEF:
					return tab.WeakDef;
				case Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK:
					return tab.AllDebuffAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF:
					return tab.AllDebuffDef;
				default:
					break;
				}
			}
		}

		return 0;
	}

	/// <summary>
	/// Per-attribute cap on the committed plus pending count, read from the row for the main
	/// player's level. It is 0 with no main player, row or mapping, which blocks any addition.
	/// </summary>
	private int GetAttrAddCountLimitByIndex(int attrIndex)
	{
		if (ObjManager.MainPlayer != null)
		{
			Tab_AttrAdditionLimit limittab = TableManager.GetAttrAdditionLimitByID(ObjManager.MainPlayer.Level, 0);
			if (limittab != null)
			{
				switch ((Games.GlobeDefine.COMBATATTRTYPE)attrIndex)
				{
				case Games.GlobeDefine.COMBATATTRTYPE.MAXHP:
					return limittab.MaxHp;
				case Games.GlobeDefine.COMBATATTRTYPE.MAXMP:
					return limittab.MaxMP;
				case Games.GlobeDefine.COMBATATTRTYPE.MAXXP:
					return limittab.MaxXP;
				case Games.GlobeDefine.COMBATATTRTYPE.HPRECOVER:
					return limittab.HpRecover;
				case Games.GlobeDefine.COMBATATTRTYPE.MPRECOVER:
					return limittab.MpRecover;
				case Games.GlobeDefine.COMBATATTRTYPE.ATTACK:
					return limittab.Attack;
				case Games.GlobeDefine.COMBATATTRTYPE.DEFENSE:
					return limittab.Defense;
				case Games.GlobeDefine.COMBATATTRTYPE.HIT:
					return limittab.Hit;
				case Games.GlobeDefine.COMBATATTRTYPE.DODGE:
					return limittab.Dodge;
				case Games.GlobeDefine.COMBATATTRTYPE.CRITICAL:
					return limittab.Critical;
				case Games.GlobeDefine.COMBATATTRTYPE.DECRITICAL:
					return limittab.DeCritical;
				case Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD:
					return limittab.CritDamageAdd;
				case Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC:
					return limittab.CritDamageDec;
				case Games.GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE:
					return limittab.DamageIncValue;
				case Games.GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE:
					return limittab.DamageDecValue;
				case Games.GlobeDefine.COMBATATTRTYPE.MOVESPEED:
					return limittab.MoveSpeed;
				case Games.GlobeDefine.COMBATATTRTYPE.ATTACKSPEED:
					return limittab.AttackSpeed;
				case Games.GlobeDefine.COMBATATTRTYPE.DIZZYATTACK:
					return limittab.DizzyAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.CHARMATTACK:
					return limittab.CharmAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK:
					return limittab.LethargyAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.HALTATTCAK:
					return limittab.HaltAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.WEAKATTACK:
					return limittab.WeakAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.DIZZYDEF:
					return limittab.DizzyDef;
				case Games.GlobeDefine.COMBATATTRTYPE.CHARMDEF:
					return limittab.CharmDef;
				case Games.GlobeDefine.COMBATATTRTYPE.LETHARGYDEF:
					return limittab.LethargyDef;
				case Games.GlobeDefine.COMBATATTRTYPE.HALTDEF:
					return limittab.HaltDef;
				case Games.GlobeDefine.COMBATATTRTYPE.WEAKDEF:
					return limittab.WeakDef;
				case Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK:
					return limittab.AllDebuffAttack;
				case Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF:
					return limittab.AllDebuffDef;
				default:
					break;
				}
			}
		}

		return 0;
	}

	public int GetAttrBaseCountByIndex(int attrIndex)
	{
		if (attrIndex >= 0 && attrIndex < AttrCountMap.Length)
		{
			return AttrCountMap[attrIndex];
		}

		return 0;
	}

	public int GetAttrModifyCountByIndex(int attrIndex)
	{
		if (AttrCountModifyMap.ContainsKey(attrIndex))
		{
			return AttrCountModifyMap[attrIndex];
		}

		return 0;
	}

	public int GetAttrModifyValueByIndex(int attrIndex)
	{
		if (attrIndex >= 0 && attrIndex < AttrAdditionMap.Length)
		{
			return AttrAdditionMap[attrIndex];
		}

		return 0;
	}
	
	/// <summary>
	/// attrCount is the new absolute pending count, not a delta. With committed 3 and a limit of
	/// 10, setting 8 is rejected with a notice (11 &gt; 10) and nothing changes. Setting 7 stores 7
	/// and reads value row 10.
	/// </summary>
	public void SetAttrModifyCount(int attrIndex, int attrCount)
	{
		if (attrIndex >= 0 && attrIndex < AttrAdditionMap.Length)
		{
			int baseAttrCount = GetAttrBaseCountByIndex(attrIndex);

			if (AttrCountModifyMap.ContainsKey(attrIndex))
			{
				// Lowering to zero or below skips the limit check and removes the key; the value
				// is still recomputed below.
				if (attrCount > 0 && (attrCount + baseAttrCount) > GetAttrAddCountLimitByIndex(attrIndex))
				{
					//tip
					Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7240}"));
					return;
				}

				AttrCountModifyMap[attrIndex] = attrCount;
				if (attrCount <= 0)
				{
					AttrCountModifyMap.Remove(attrIndex);
				}
			}
			else
			{
				// A new key with no positive count is ignored, and the value is left as it is.
				if (attrCount <= 0)
					return;

				if ((attrCount + baseAttrCount) > GetAttrAddCountLimitByIndex(attrIndex))
				{
					//tip
					Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7240}"));
					return;
				}

				AttrCountModifyMap.Add(attrIndex, attrCount);
			}

			// Recomputes from the current committed count plus the new pending count.
			AttrAdditionMap[attrIndex] = GetAttrValueByIndex((attrCount + GetAttrBaseCountByIndex(attrIndex)), attrIndex);
		}
	}

	public void AddAttrModifyCount(int attrIndex, int attrCount)
	{
		// Turns a delta into an absolute count: pending 2 plus 1 sets 3, and negative deltas lower
		// it.
		SetAttrModifyCount(attrIndex, GetAttrModifyCountByIndex(attrIndex) + attrCount);
	}

	public void ResetAttrAdditionMap()
	{
		for (int i = 0; i < AttrCountMap.Length && i < AttrAdditionMap.Length; i++)
		{
			// Adds to the existing value, so AttrAdditionMap must be zeroed first, as ResetData
			// does. Pending counts are not included here.
			AttrAdditionMap[i] += GetAttrValueByIndex(AttrCountMap[i], i);
		}
	}

	public void ReqAddAdditionAttr()
	{
		// Nothing is sent when there are no pending additions. The pending map is not cleared
		// here; ResetData, run by UpdateData, clears it.
		if (AttrCountModifyMap.Count == 0)
		{
			return;
		}
		
		CG_PEIYUAN_REQ_ADD_ADDITION_ATTR_PAK packet = new CG_PEIYUAN_REQ_ADD_ADDITION_ATTR_PAK();

		foreach (KeyValuePair<int, int> modify in AttrCountModifyMap)
		{
			// Types and counts go into two parallel lists in the same order.
			packet.data.AdditionType.Add(modify.Key);
			packet.data.AdditionCount.Add(modify.Value);
		}
		
		packet.SendPacket();
	}

	public void RegResetAdditionAttr()
	{
		// A reset is requested only when some points are committed.
		if (GetBaseAttrCount() == 0)
		{
			return;
		}

		CG_PEIYUAN_REQ_RESET_ADDITION_ATTR_PAK packet = new CG_PEIYUAN_REQ_RESET_ADDITION_ATTR_PAK();
		packet.SendPacket();
	}

	public int GetBaseAttrCount()
	{
		int a = 0;
		for (int i = 0; i < AttrCountMap.Length; i++)
		{
			a += AttrCountMap[i];
		}

		return a;
	}

	public int GetModityAttrCount()
	{
		int a = 0;
		foreach (KeyValuePair<int, int> modif in AttrCountModifyMap)
		{
			a += modif.Value;
		}

		return a;
	}

	/// <summary>
	/// attrCount is the running number of a single point, not a batch size. Returns 0 when no row
	/// exists.
	/// </summary>
	public int GetAttrItemCostCount(int attrCount)
	{
		Tab_AttrAdditionCost cost = TableManager.GetAttrAdditionCostByID(attrCount, 0);
		if (cost != null)
		{
			return cost.NeedToolCount;
		}

		return 0;
	}

	public int GetAttrModifyItemCost()
	{
		int cost = 0;

		// Prices pending points by their overall number: committed 3 and pending 2 sums the costs
		// of points 4 and 5.
		for (int i = 1; i <= GetModityAttrCount(); i++)
		{
			cost += GetAttrItemCostCount(GetBaseAttrCount() + i);
		}

		return cost;
	}

	public int GetAttrNextModifyItemCost(int attrCount)
	{
		int cost = 0;

		// Continues numbering after the pending points. Committed 3, pending 2 and attrCount 1
		// adds point 6's cost to the cost of points 4 and 5.
		for (int i = 1; i <= attrCount; i++)
		{
			cost += GetAttrItemCostCount(GetBaseAttrCount() + GetModityAttrCount() + i);
		}

		return (GetAttrModifyItemCost() + cost);
	}

	public int GetAttrRestCoinCost()
	{
		// The reset coin cost and the refunded item count both come from the row for the committed
		// total.
		Tab_AttrAdditionCost cost = TableManager.GetAttrAdditionCostByID(GetBaseAttrCount(), 0);
		if (cost != null)
		{
			return cost.ResetNeedCoin;
		}

		return 0;
	}

	public int GetAttrRestGiveItemCount()
	{
		Tab_AttrAdditionCost cost = TableManager.GetAttrAdditionCostByID(GetBaseAttrCount(), 0);
		if (cost != null)
		{
			return cost.ResetGiveToolCount;
		}

		return 0;
	}

	public int GetAttrNextCountLevelLimit()
	{
		// Level needed for the next point, numbered after the committed and pending points.
		// Returns 0 when there is no row.
		Tab_AttrAdditionCost cost = TableManager.GetAttrAdditionCostByID(GetBaseAttrCount() + GetModityAttrCount() + 1, 0);
		if (cost != null)
		{
			return cost.NeedLevel;
		}

		return 0;
	}

	public int GetAttrCanAddCount(int attrIndex)
	{
		int canAdd = 0;

		// Takes the smaller of the global room and this attribute's room. A cap of 100 with 90
		// committed leaves 10, and a limit of 20 with 5 committed leaves 15, so the result is 10.
		// Negative results become 0.
		int totalNotAddCount = PeiYuanCountMaxLimit - GetBaseAttrCount();

		int bsCount = GetAttrBaseCountByIndex(attrIndex);
		int limitCount = GetAttrAddCountLimitByIndex(attrIndex);

		int notAddCount = limitCount - bsCount > 0 ? limitCount - bsCount : 0;

		canAdd = totalNotAddCount < notAddCount ? totalNotAddCount : notAddCount;
		if (canAdd <= 0)
		{
			return 0;
		}

		return canAdd;
	}


}
