/*
 * Loads a set of data tables into static lookup collections on the shared TableManager class, one
 * method per table. Every method follows the same path: it empties its own collection, then asks
 * the matching row type's LoadTable to fill a temporary map from int key to untyped rows, and
 * returns false if that load fails. Otherwise it casts each key's rows to the row type and stores
 * them as a typed list under the same key. The methods share no state with each other, so they can
 * run in any order, and running one again rebuilds its collection from scratch.
 */
namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsMagicWeaponXLAll()
		{
			// Clearing before loading means a reload replaces the old rows instead of merging with
			// them, and a failed load below leaves this collection empty rather than holding stale
			// data.
			g_PowerUpTipsMagicWeaponXLAll.Clear();
		
			// LoadTable fills this map, which the caller creates; rows arrive typed as object,
			// which is why each one is cast below.
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// On false the method returns at once, with the collection already cleared by the step
			// above and nothing added to it.
			if (false == Tab_PowerUpTipsMagicWeaponXLAll.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsMagicWeaponXLAll> tabList = new List<Tab_PowerUpTipsMagicWeaponXLAll>();
				
				foreach(object i in keyValue.Value) 
				{
					// The explicit cast throws InvalidCastException if the loader put any other
					// type in the list; keys already added before that point stay in the
					// collection.
					tabList.Add((Tab_PowerUpTipsMagicWeaponXLAll)i);
				}
				
				// Keys come from one dictionary, so each key reaches Add only once; for example,
				// key 7 with three loaded rows becomes a three-item typed list under 7, in loader
				// order.
				g_PowerUpTipsMagicWeaponXLAll.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsPeiYuan()
		{
			g_PowerUpTipsPeiYuan.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// If the loader succeeds but adds no keys, the loop below never runs and the method
			// returns true with an empty collection.
			if (false == Tab_PowerUpTipsPeiYuan.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				// A fresh list is built per key, so no two keys share a list instance.
				List<Tab_PowerUpTipsPeiYuan> tabList = new List<Tab_PowerUpTipsPeiYuan>();
				
				foreach(object i in keyValue.Value) 
				{
					// Rows keep, within each key's list, the order the loader gave them.
					tabList.Add((Tab_PowerUpTipsPeiYuan)i);
				}
				
				g_PowerUpTipsPeiYuan.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsPsychic()
		{
			g_PowerUpTipsPsychic.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PowerUpTipsPsychic.LoadTable(tabFileData))
			{
				return false;
			}
			
			// Each key becomes one entry holding all rows for that key; a loaded map {1: [a], 2:
			// [b, c]} leaves two keys, with lists of one and two rows.
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsPsychic> tabList = new List<Tab_PowerUpTipsPsychic>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PowerUpTipsPsychic)i);
				}
				
				g_PowerUpTipsPsychic.Add(keyValue.Key, tabList);
			}
			
			// True is returned only after every key has been copied over.
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsPsychicDisplay()
		{
			// The collection is static state on TableManager; calling this at any time discards
			// whatever rows it held before.
			g_PowerUpTipsPsychicDisplay.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// A false result here means this collection is empty when the method returns.
			if (false == Tab_PowerUpTipsPsychicDisplay.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsPsychicDisplay> tabList = new List<Tab_PowerUpTipsPsychicDisplay>();
				
				foreach(object i in keyValue.Value) 
				{
					// A row of the wrong type ends the method with an exception instead of a false
					// return.
					tabList.Add((Tab_PowerUpTipsPsychicDisplay)i);
				}
				
				g_PowerUpTipsPsychicDisplay.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsRecommendCombat()
		{
			// Reset step; without it, rows from an earlier call would remain alongside the new
			// ones.
			g_PowerUpTipsRecommendCombat.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PowerUpTipsRecommendCombat.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsRecommendCombat> tabList = new List<Tab_PowerUpTipsRecommendCombat>();
				
				foreach(object i in keyValue.Value) 
				{
					// Each row is cast and copied into the typed list; the untyped list from the
					// loader is not stored.
					tabList.Add((Tab_PowerUpTipsRecommendCombat)i);
				}
				
				g_PowerUpTipsRecommendCombat.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsSpirit()
		{
			g_PowerUpTipsSpirit.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// The temporary map lives only for this call; only the rows copied into the typed
			// lists are kept.
			if (false == Tab_PowerUpTipsSpirit.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsSpirit> tabList = new List<Tab_PowerUpTipsSpirit>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PowerUpTipsSpirit)i);
				}
				
				// The key is carried over unchanged, so a lookup by the same int the loader used
				// finds this list.
				g_PowerUpTipsSpirit.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsSpiritLNAll()
		{
			g_PowerUpTipsSpiritLNAll.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PowerUpTipsSpiritLNAll.LoadTable(tabFileData))
			{
				// The early exit skips the copy loop entirely, so a failed load writes no data.
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsSpiritLNAll> tabList = new List<Tab_PowerUpTipsSpiritLNAll>();
				
				foreach(object i in keyValue.Value) 
				{
					// There is no filtering step, so each typed list has exactly as many items as
					// the loaded one.
					tabList.Add((Tab_PowerUpTipsSpiritLNAll)i);
				}
				
				g_PowerUpTipsSpiritLNAll.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsSpiritZFAll()
		{
			g_PowerUpTipsSpiritZFAll.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PowerUpTipsSpiritZFAll.LoadTable(tabFileData))
			{
				return false;
			}
			
			// The iteration order of the temporary map decides the order in which keys are added;
			// nothing sorts by key.
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsSpiritZFAll> tabList = new List<Tab_PowerUpTipsSpiritZFAll>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PowerUpTipsSpiritZFAll)i);
				}
				
				g_PowerUpTipsSpiritZFAll.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsSpiritsMatrixLevelUp()
		{
			g_PowerUpTipsSpiritsMatrixLevelUp.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// The row type's LoadTable produces the rows; this method only regroups them into
			// typed lists.
			if (false == Tab_PowerUpTipsSpiritsMatrixLevelUp.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsSpiritsMatrixLevelUp> tabList = new List<Tab_PowerUpTipsSpiritsMatrixLevelUp>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PowerUpTipsSpiritsMatrixLevelUp)i);
				}
				
				g_PowerUpTipsSpiritsMatrixLevelUp.Add(keyValue.Key, tabList);
			}
			
			// Reaching here means the collection holds exactly the keys the loader returned.
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PowerUpTipsTalismanZY()
		{
			g_PowerUpTipsTalismanZY.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// A false return from the loader passes straight through as this method's result.
			if (false == Tab_PowerUpTipsTalismanZY.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PowerUpTipsTalismanZY> tabList = new List<Tab_PowerUpTipsTalismanZY>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PowerUpTipsTalismanZY)i);
				}
				
				// Example: if the loader returned keys 10 and 20, the collection afterwards holds
				// 10 and 20 and nothing else.
				g_PowerUpTipsTalismanZY.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PsychicAttr()
		{
			// Clearing happens before the load is even attempted, so a failure cannot restore the
			// previous contents.
			g_PsychicAttr.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PsychicAttr.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PsychicAttr> tabList = new List<Tab_PsychicAttr>();
				
				foreach(object i in keyValue.Value) 
				{
					// A mismatched element throws here, leaving the keys handled so far in place
					// and the rest missing.
					tabList.Add((Tab_PsychicAttr)i);
				}
				
				g_PsychicAttr.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PsychicSlot()
		{
			g_PsychicSlot.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// Loader output is keyed by int, and one key may map to several rows, which is why
			// each value is a list.
			if (false == Tab_PsychicSlot.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PsychicSlot> tabList = new List<Tab_PsychicSlot>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PsychicSlot)i);
				}
				
				g_PsychicSlot.Add(keyValue.Key, tabList);
			}
			
			// True is returned even when the loader produced zero keys.
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PsychicStage()
		{
			// Only this table's own collection is reset; collections filled by the sibling methods
			// are untouched.
			g_PsychicStage.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PsychicStage.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PsychicStage> tabList = new List<Tab_PsychicStage>();
				
				foreach(object i in keyValue.Value) 
				{
					// This cast turns the loader's object rows into the typed rows that readers of
					// this collection get back.
					tabList.Add((Tab_PsychicStage)i);
				}
				
				g_PsychicStage.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PsychicStageAttr()
		{
			g_PsychicStageAttr.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// If this returns false, the method returns false before building any list.
			if (false == Tab_PsychicStageAttr.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PsychicStageAttr> tabList = new List<Tab_PsychicStageAttr>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PsychicStageAttr)i);
				}
				
				// One entry is added per loaded key; a key loaded with an empty row list is still
				// added, with an empty typed list.
				g_PsychicStageAttr.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PushNotification()
		{
			// Cleared unconditionally at entry, so a call that fails partway leaves no rows from a
			// previous successful load.
			g_PushNotification.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_PushNotification.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_PushNotification> tabList = new List<Tab_PushNotification>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PushNotification)i);
				}
				
				// The typed list is stored only after all its rows are cast, so a cast failure
				// never leaves a half-filled list under a key.
				g_PushNotification.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_PushNotificationSetGroup()
		{
			g_PushNotificationSetGroup.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// Success depends solely on LoadTable; this method adds no checks of its own on the
			// rows.
			if (false == Tab_PushNotificationSetGroup.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				// Built fresh for each key and handed to the collection once it is filled.
				List<Tab_PushNotificationSetGroup> tabList = new List<Tab_PushNotificationSetGroup>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_PushNotificationSetGroup)i);
				}
				
				g_PushNotificationSetGroup.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_QianKunDaiFormula()
		{
			g_QianKunDaiFormula.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// Worked case: if the loader returns false, the method returns false and the
			// collection's count is zero.
			if (false == Tab_QianKunDaiFormula.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_QianKunDaiFormula> tabList = new List<Tab_QianKunDaiFormula>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_QianKunDaiFormula)i);
				}
				
				// Duplicate keys cannot occur here because they all come from the keys of one
				// dictionary.
				g_QianKunDaiFormula.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_RandomNames()
		{
			g_RandomNames.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// The collection's contents before this call play no part in the result, since it was
			// emptied first.
			if (false == Tab_RandomNames.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_RandomNames> tabList = new List<Tab_RandomNames>();
				
				foreach(object i in keyValue.Value) 
				{
					// The loop count per key equals that key's loaded row count; a key with 200
					// rows yields a 200-item list.
					tabList.Add((Tab_RandomNames)i);
				}
				
				g_RandomNames.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_Rank()
		{
			g_Rank.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// Nothing is read from the collection during the load; the result depends only on what
			// LoadTable returns.
			if (false == Tab_Rank.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_Rank> tabList = new List<Tab_Rank>();
				
				foreach(object i in keyValue.Value) 
				{
					// Any element not of this row type raises an exception that escapes the method
					// uncaught.
					tabList.Add((Tab_Rank)i);
				}
				
				g_Rank.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_RealSound()
		{
			// After this line the collection stays empty until the copy loop below adds keys back.
			g_RealSound.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_RealSound.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_RealSound> tabList = new List<Tab_RealSound>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_RealSound)i);
				}
				
				// Key and typed list go in together; readers of this collection index it by the
				// same int key.
				g_RealSound.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_Recharge()
		{
			g_Recharge.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// A failed load and an empty successful load both leave the collection empty; only the
			// return value tells them apart.
			if (false == Tab_Recharge.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_Recharge> tabList = new List<Tab_Recharge>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_Recharge)i);
				}
				
				g_Recharge.Add(keyValue.Key, tabList);
			}
			
			// The boolean is the only result signal; failures that throw bypass it.
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_RefineBlessTool()
		{
			g_RefineBlessTool.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_RefineBlessTool.LoadTable(tabFileData))
			{
				return false;
			}
			
			// The outer loop walks keys and the inner loop walks that key's rows, so total work
			// grows with the number of loaded rows.
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_RefineBlessTool> tabList = new List<Tab_RefineBlessTool>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_RefineBlessTool)i);
				}
				
				// Each key is stored once its whole list is built, so readers never see a list
				// missing rows for a stored key.
				g_RefineBlessTool.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_RefineCoinCost()
		{
			g_RefineCoinCost.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			// The temporary map is passed in empty and filled by the loader.
			if (false == Tab_RefineCoinCost.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_RefineCoinCost> tabList = new List<Tab_RefineCoinCost>();
				
				foreach(object i in keyValue.Value) 
				{
					tabList.Add((Tab_RefineCoinCost)i);
				}
				
				// The collection ends with one list per key from the loader; keys 1 to 5 give five
				// lists.
				g_RefineCoinCost.Add(keyValue.Key, tabList);
			}
			
			return true;
		}
	}	
}

namespace Games.Table
{
	using System.Collections.Generic;
	
	public partial class TableManager
	{
		public static bool InitTable_RefineLevel()
		{
			// Only this collection is rebuilt; the call does not depend on any sibling InitTable
			// method having run first.
			g_RefineLevel.Clear();
		
			Dictionary<int,List<object>> tabFileData = new Dictionary<int,List<object>>();
			if (false == Tab_RefineLevel.LoadTable(tabFileData))
			{
				return false;
			}
			
			foreach(KeyValuePair<int, List<object>> keyValue in tabFileData)
			{
				List<Tab_RefineLevel> tabList = new List<Tab_RefineLevel>();
				
				foreach(object i in keyValue.Value) 
				{
					// As in the sibling loaders, an element of the wrong type throws here rather
					// than being skipped.
					tabList.Add((Tab_RefineLevel)i);
				}
				
				g_RefineLevel.Add(keyValue.Key, tabList);
			}
			
			// Returning true marks the rebuilt collection as complete.
			return true;
		}
	}	
}
