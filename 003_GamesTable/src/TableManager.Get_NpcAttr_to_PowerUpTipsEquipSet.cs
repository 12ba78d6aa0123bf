/*
 * Loads each configuration table into a static dictionary on first use and serves rows from it.
 * Each dictionary maps an integer key to the list of rows that share that key. Every accessor
 * first checks whether its own dictionary is empty and, if so, calls that table's Init method, so
 * whichever accessor runs first does the load and later calls reuse the filled dictionary. Tables
 * load independently of one another. Lookups that miss return null instead of throwing, and lists
 * and dictionaries are handed out as the stored objects themselves, so changes made by a caller
 * are seen by every later caller.
 */
using System.Collections.Generic;

namespace Games.Table
{
	public partial class TableManager
	{
		// 根据键值索引NpcAttr表中的数据到单个结构体
		public static Tab_NpcAttr GetNpcAttrByID(int nKey, int nIndex)
		{
			// An empty dictionary is the only sign that the table has not been loaded, so if
			// loading leaves it empty this check passes again and Init runs on every call.
			if (g_NpcAttr.Count == 0)
			{
				// The checks below read g_NpcAttr again after this call, so they see whatever the
				// Init method left in it.
				InitTable_NpcAttr();
			}
			// The && chain short-circuits. ContainsKey runs first, so the indexer g_NpcAttr[nKey]
			// is evaluated only for a present key and cannot throw KeyNotFoundException. nIndex >=
			// 0 is tested before the upper bound. Example: a key holding 3 rows accepts nIndex 0,
			// 1 and 2, while nIndex 3 or -1 falls through to null.
			if (g_NpcAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_NpcAttr[nKey].Count)
			{
				// Tab_NpcAttr must be a reference type, because this method can return null. The
				// caller therefore gets the cached row object itself, and changing its fields
				// changes the table for everyone.
				return g_NpcAttr[nKey][nIndex];
			}
			// Null covers both an unknown key and an out-of-range position, so a caller cannot
			// tell the two cases apart from the result.
			return null;
		}
		// 得到完整NpcAttr表的字典
		public static Dictionary<int, List<Tab_NpcAttr>> GetNpcAttr()
		{
			// Uses the same empty-means-unloaded trigger as the row lookup, so calling this first
			// loads the table just as a row lookup would.
			if (g_NpcAttr.Count == 0)
			{
				InitTable_NpcAttr();
			}
			// Returns the live cache rather than a copy, so adding, removing or replacing entries
			// through it changes what GetNpcAttrByID returns afterwards.
			return g_NpcAttr;
		}
		// 根据键值索引NpcAttrMount表中的数据到列表
		public static List<Tab_NpcAttrMount> GetNpcAttrMountByID(int nKey)
		{
			// Any of the three NpcAttrMount accessors may be the first call, so each one repeats
			// the load check.
			if (g_NpcAttrMount.Count == 0)
			{
				InitTable_NpcAttrMount();
			}
			// The key is looked up twice, once here and once in the indexer below. A missing key
			// never reaches the indexer, so it cannot throw.
			if (g_NpcAttrMount.ContainsKey(nKey))
			{
				// Hands out the stored list itself. Adding or removing items through it changes
				// the row count that the two-argument overload checks nIndex against.
				return g_NpcAttrMount[nKey];
			}
			// Returns null, not an empty list, for an absent key, so callers must test for null
			// before iterating or reading Count.
			return null;
		}
		// 根据键值索引NpcAttrMount表中的数据到单个结构体
		public static Tab_NpcAttrMount GetNpcAttrMountByID(int nKey, int nIndex)
		{
			if (g_NpcAttrMount.Count == 0)
			{
				InitTable_NpcAttrMount();
			}
			// The position is zero-based within the rows that share nKey. Example: if key 7 holds
			// 2 rows, (7, 1) returns the second row and (7, 2) returns null.
			if (g_NpcAttrMount.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_NpcAttrMount[nKey].Count)
			{
				return g_NpcAttrMount[nKey][nIndex];
			}
			// Any key or index that fails the bounds test ends here, so no out-of-range index ever
			// reaches List's indexer.
			return null;
		}
		// 得到完整NpcAttrMount表的字典
		public static Dictionary<int, List<Tab_NpcAttrMount>> GetNpcAttrMount()
		{
			if (g_NpcAttrMount.Count == 0)
			{
				InitTable_NpcAttrMount();
			}
			// Callers that enumerate this dictionary and modify it in the same loop make the
			// enumerator throw InvalidOperationException, because the dictionary is shared and not
			// copied.
			return g_NpcAttrMount;
		}
		// 根据键值索引NpcDialog表中的数据到列表
		public static List<Tab_NpcDialog> GetNpcDialogByID(int nKey)
		{
			// The NpcDialog dictionary is filled only here or in its sibling accessors, never
			// eagerly.
			if (g_NpcDialog.Count == 0)
			{
				InitTable_NpcDialog();
			}
			// Keys are plain ints with no range check, so negative or zero keys are looked up like
			// any other key.
			if (g_NpcDialog.ContainsKey(nKey))
			{
				// Every row in this list was grouped under nKey, so the list length is the number
				// of rows for that key.
				return g_NpcDialog[nKey];
			}
			// A missing key yields null, which is distinct from any list the table might store.
			return null;
		}
		// 根据键值索引NpcDialog表中的数据到单个结构体
		public static Tab_NpcDialog GetNpcDialogByID(int nKey, int nIndex)
		{
			if (g_NpcDialog.Count == 0)
			{
				InitTable_NpcDialog();
			}
			// Evaluation order matters here: swapping the ContainsKey test with the Count test
			// would index the dictionary before the key is known to exist.
			if (g_NpcDialog.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_NpcDialog[nKey].Count)
			{
				// Reads the dictionary and the list once each after the checks, with no further
				// copying.
				return g_NpcDialog[nKey][nIndex];
			}
			return null;
		}
		// 得到完整NpcDialog表的字典
		public static Dictionary<int, List<Tab_NpcDialog>> GetNpcDialog()
		{
			// A full-table request on an unloaded table still triggers the load, so the caller
			// never sees an empty dictionary merely because no lookup happened first.
			if (g_NpcDialog.Count == 0)
			{
				InitTable_NpcDialog();
			}
			// Keys and list order are whatever InitTable_NpcDialog produced; this accessor neither
			// sorts nor filters them.
			return g_NpcDialog;
		}
		// 根据键值索引NpcPaoPao表中的数据到列表
		public static List<Tab_NpcPaoPao> GetNpcPaoPaoByID(int nKey)
		{
			// Lazy-load check for NpcPaoPao. Until some accessor for this table runs, its data is
			// not loaded.
			if (g_NpcPaoPao.Count == 0)
			{
				InitTable_NpcPaoPao();
			}
			// ContainsKey keeps an unknown key from throwing in the indexer on the next line.
			if (g_NpcPaoPao.ContainsKey(nKey))
			{
				return g_NpcPaoPao[nKey];
			}
			// Null for an absent key, in keeping with the other list lookups in this class.
			return null;
		}
		// 根据键值索引NpcPaoPao表中的数据到单个结构体
		public static Tab_NpcPaoPao GetNpcPaoPaoByID(int nKey, int nIndex)
		{
			if (g_NpcPaoPao.Count == 0)
			{
				InitTable_NpcPaoPao();
			}
			// Example: with 4 rows under a key, valid positions are 0 to 3. Index 4 fails the
			// Count test and -1 fails the non-negative test.
			if (g_NpcPaoPao.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_NpcPaoPao[nKey].Count)
			{
				return g_NpcPaoPao[nKey][nIndex];
			}
			// Returns null for a bad key or a bad index without saying which one failed.
			return null;
		}
		// 得到完整NpcPaoPao表的字典
		public static Dictionary<int, List<Tab_NpcPaoPao>> GetNpcPaoPao()
		{
			if (g_NpcPaoPao.Count == 0)
			{
				InitTable_NpcPaoPao();
			}
			// Returns the shared NpcPaoPao cache object.
			return g_NpcPaoPao;
		}
		// 根据键值索引OldAccountPlayerPacket表中的数据到列表
		public static List<Tab_OldAccountPlayerPacket> GetOldAccountPlayerPacketByID(int nKey)
		{
			// OldAccountPlayerPacket follows the same load-on-first-access rule as every other
			// table here.
			if (g_OldAccountPlayerPacket.Count == 0)
			{
				InitTable_OldAccountPlayerPacket();
			}
			// Only keys actually present in the loaded table pass.
			if (g_OldAccountPlayerPacket.ContainsKey(nKey))
			{
				return g_OldAccountPlayerPacket[nKey];
			}
			// An absent key returns null rather than throwing.
			return null;
		}
		// 根据键值索引OldAccountPlayerPacket表中的数据到单个结构体
		public static Tab_OldAccountPlayerPacket GetOldAccountPlayerPacketByID(int nKey, int nIndex)
		{
			if (g_OldAccountPlayerPacket.Count == 0)
			{
				InitTable_OldAccountPlayerPacket();
			}
			// The three conditions guard, in order, the dictionary indexer, negative positions and
			// positions past the end of the key's list.
			if (g_OldAccountPlayerPacket.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_OldAccountPlayerPacket[nKey].Count)
			{
				return g_OldAccountPlayerPacket[nKey][nIndex];
			}
			// Any failing condition lands here with null.
			return null;
		}
		// 得到完整OldAccountPlayerPacket表的字典
		public static Dictionary<int, List<Tab_OldAccountPlayerPacket>> GetOldAccountPlayerPacket()
		{
			if (g_OldAccountPlayerPacket.Count == 0)
			{
				InitTable_OldAccountPlayerPacket();
			}
			// Callers receive the stored dictionary itself, so edits persist for the rest of the
			// process.
			return g_OldAccountPlayerPacket;
		}
		// 根据键值索引PerfusionAttr表中的数据到列表
		public static List<Tab_PerfusionAttr> GetPerfusionAttrByID(int nKey)
		{
			// PerfusionAttr loads on first access through any of its three accessors.
			if (g_PerfusionAttr.Count == 0)
			{
				InitTable_PerfusionAttr();
			}
			if (g_PerfusionAttr.ContainsKey(nKey))
			{
				// The returned list is the cached one; sorting or trimming it in place changes
				// later results by index.
				return g_PerfusionAttr[nKey];
			}
			// Null here means the key was not in the loaded PerfusionAttr data.
			return null;
		}
		// 根据键值索引PerfusionAttr表中的数据到单个结构体
		public static Tab_PerfusionAttr GetPerfusionAttrByID(int nKey, int nIndex)
		{
			if (g_PerfusionAttr.Count == 0)
			{
				InitTable_PerfusionAttr();
			}
			// Example: for a key with a single row, only nIndex 0 succeeds and everything else
			// returns null.
			if (g_PerfusionAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PerfusionAttr[nKey].Count)
			{
				return g_PerfusionAttr[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PerfusionAttr表的字典
		public static Dictionary<int, List<Tab_PerfusionAttr>> GetPerfusionAttr()
		{
			if (g_PerfusionAttr.Count == 0)
			{
				InitTable_PerfusionAttr();
			}
			// Returns the whole cache for callers that need every key, for example to iterate all
			// rows.
			return g_PerfusionAttr;
		}
		// 根据键值索引PerfusionLevelAttr表中的数据到列表
		public static List<Tab_PerfusionLevelAttr> GetPerfusionLevelAttrByID(int nKey)
		{
			// Load check for PerfusionLevelAttr, repeated so that the accessors can be called in
			// any order.
			if (g_PerfusionLevelAttr.Count == 0)
			{
				InitTable_PerfusionLevelAttr();
			}
			// Checking membership first avoids the KeyNotFoundException that the indexer throws
			// for a missing key.
			if (g_PerfusionLevelAttr.ContainsKey(nKey))
			{
				return g_PerfusionLevelAttr[nKey];
			}
			// Callers must handle null for unknown keys.
			return null;
		}
		// 根据键值索引PerfusionLevelAttr表中的数据到单个结构体
		public static Tab_PerfusionLevelAttr GetPerfusionLevelAttrByID(int nKey, int nIndex)
		{
			if (g_PerfusionLevelAttr.Count == 0)
			{
				InitTable_PerfusionLevelAttr();
			}
			// The position is checked against the current length of the cached list, so the bounds
			// follow any changes a caller made to that list.
			if (g_PerfusionLevelAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PerfusionLevelAttr[nKey].Count)
			{
				return g_PerfusionLevelAttr[nKey][nIndex];
			}
			// Null for either a missing key or an index outside 0 to Count-1.
			return null;
		}
		// 得到完整PerfusionLevelAttr表的字典
		public static Dictionary<int, List<Tab_PerfusionLevelAttr>> GetPerfusionLevelAttr()
		{
			if (g_PerfusionLevelAttr.Count == 0)
			{
				InitTable_PerfusionLevelAttr();
			}
			// Hands back the live PerfusionLevelAttr dictionary.
			return g_PerfusionLevelAttr;
		}
		// 根据键值索引PickItems表中的数据到列表
		public static List<Tab_PickItems> GetPickItemsByID(int nKey)
		{
			// PickItems loads lazily on first use.
			if (g_PickItems.Count == 0)
			{
				InitTable_PickItems();
			}
			if (g_PickItems.ContainsKey(nKey))
			{
				// Returns every row stored under the key, in list order.
				return g_PickItems[nKey];
			}
			// Returns null when the key is absent.
			return null;
		}
		// 根据键值索引PickItems表中的数据到单个结构体
		public static Tab_PickItems GetPickItemsByID(int nKey, int nIndex)
		{
			if (g_PickItems.Count == 0)
			{
				InitTable_PickItems();
			}
			// Example: with 5 rows under a key, nIndex 4 returns the last row and nIndex 5 returns
			// null.
			if (g_PickItems.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PickItems[nKey].Count)
			{
				return g_PickItems[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PickItems表的字典
		public static Dictionary<int, List<Tab_PickItems>> GetPickItems()
		{
			if (g_PickItems.Count == 0)
			{
				InitTable_PickItems();
			}
			// Returns the shared PickItems cache, not a snapshot.
			return g_PickItems;
		}
		// 根据键值索引PkPunish表中的数据到列表
		public static List<Tab_PkPunish> GetPkPunishByID(int nKey)
		{
			// The load for PkPunish happens here if no earlier call has filled the dictionary.
			if (g_PkPunish.Count == 0)
			{
				InitTable_PkPunish();
			}
			if (g_PkPunish.ContainsKey(nKey))
			{
				return g_PkPunish[nKey];
			}
			// A missing key gives null, never an empty placeholder list.
			return null;
		}
		// 根据键值索引PkPunish表中的数据到单个结构体
		public static Tab_PkPunish GetPkPunishByID(int nKey, int nIndex)
		{
			if (g_PkPunish.Count == 0)
			{
				InitTable_PkPunish();
			}
			// The short-circuit order protects both the dictionary indexer and the list indexer
			// from throwing.
			if (g_PkPunish.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PkPunish[nKey].Count)
			{
				return g_PkPunish[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PkPunish表的字典
		public static Dictionary<int, List<Tab_PkPunish>> GetPkPunish()
		{
			if (g_PkPunish.Count == 0)
			{
				InitTable_PkPunish();
			}
			// Callers get the cached PkPunish dictionary directly.
			return g_PkPunish;
		}
		// 根据键值索引PolishBless表中的数据到列表
		public static List<Tab_PolishBless> GetPolishBlessByID(int nKey)
		{
			// PolishBless uses the same lazy load as the other tables.
			if (g_PolishBless.Count == 0)
			{
				InitTable_PolishBless();
			}
			if (g_PolishBless.ContainsKey(nKey))
			{
				// This is the same list instance on every call for this key.
				return g_PolishBless[nKey];
			}
			return null;
		}
		// 根据键值索引PolishBless表中的数据到单个结构体
		public static Tab_PolishBless GetPolishBlessByID(int nKey, int nIndex)
		{
			if (g_PolishBless.Count == 0)
			{
				InitTable_PolishBless();
			}
			// The index range is 0 to Count-1 of the key's list. An empty list rejects every
			// index.
			if (g_PolishBless.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PolishBless[nKey].Count)
			{
				return g_PolishBless[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PolishBless表的字典
		public static Dictionary<int, List<Tab_PolishBless>> GetPolishBless()
		{
			if (g_PolishBless.Count == 0)
			{
				InitTable_PolishBless();
			}
			// Returns the live PolishBless cache.
			return g_PolishBless;
		}
		// 根据键值索引PolishCost表中的数据到列表
		public static List<Tab_PolishCost> GetPolishCostByID(int nKey)
		{
			// Load check for PolishCost.
			if (g_PolishCost.Count == 0)
			{
				InitTable_PolishCost();
			}
			if (g_PolishCost.ContainsKey(nKey))
			{
				return g_PolishCost[nKey];
			}
			// Null signals an unknown key.
			return null;
		}
		// 根据键值索引PolishCost表中的数据到单个结构体
		public static Tab_PolishCost GetPolishCostByID(int nKey, int nIndex)
		{
			if (g_PolishCost.Count == 0)
			{
				InitTable_PolishCost();
			}
			// For a key holding 2 rows, nIndex 1 is the last valid position.
			if (g_PolishCost.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PolishCost[nKey].Count)
			{
				return g_PolishCost[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PolishCost表的字典
		public static Dictionary<int, List<Tab_PolishCost>> GetPolishCost()
		{
			if (g_PolishCost.Count == 0)
			{
				InitTable_PolishCost();
			}
			// Returns the shared PolishCost dictionary.
			return g_PolishCost;
		}
		// 根据键值索引PolishGain表中的数据到列表
		public static List<Tab_PolishGain> GetPolishGainByID(int nKey)
		{
			// PolishGain is loaded only when first accessed.
			if (g_PolishGain.Count == 0)
			{
				InitTable_PolishGain();
			}
			if (g_PolishGain.ContainsKey(nKey))
			{
				return g_PolishGain[nKey];
			}
			// Null when no rows exist under the key.
			return null;
		}
		// 根据键值索引PolishGain表中的数据到单个结构体
		public static Tab_PolishGain GetPolishGainByID(int nKey, int nIndex)
		{
			if (g_PolishGain.Count == 0)
			{
				InitTable_PolishGain();
			}
			// ContainsKey runs before either indexer, so a bad key cannot throw.
			if (g_PolishGain.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PolishGain[nKey].Count)
			{
				return g_PolishGain[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PolishGain表的字典
		public static Dictionary<int, List<Tab_PolishGain>> GetPolishGain()
		{
			if (g_PolishGain.Count == 0)
			{
				InitTable_PolishGain();
			}
			// Returns the cached PolishGain dictionary itself.
			return g_PolishGain;
		}
		// 根据键值索引PolishLose表中的数据到列表
		public static List<Tab_PolishLose> GetPolishLoseByID(int nKey)
		{
			// Load check for PolishLose.
			if (g_PolishLose.Count == 0)
			{
				InitTable_PolishLose();
			}
			if (g_PolishLose.ContainsKey(nKey))
			{
				return g_PolishLose[nKey];
			}
			// Absent keys return null.
			return null;
		}
		// 根据键值索引PolishLose表中的数据到单个结构体
		public static Tab_PolishLose GetPolishLoseByID(int nKey, int nIndex)
		{
			if (g_PolishLose.Count == 0)
			{
				InitTable_PolishLose();
			}
			// Negative positions are rejected before the upper bound is compared.
			if (g_PolishLose.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PolishLose[nKey].Count)
			{
				return g_PolishLose[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PolishLose表的字典
		public static Dictionary<int, List<Tab_PolishLose>> GetPolishLose()
		{
			if (g_PolishLose.Count == 0)
			{
				InitTable_PolishLose();
			}
			// Returns the live PolishLose cache.
			return g_PolishLose;
		}
		// 根据键值索引PowerUpTipsAll表中的数据到列表
		public static List<Tab_PowerUpTipsAll> GetPowerUpTipsAllByID(int nKey)
		{
			// PowerUpTipsAll loads on first access.
			if (g_PowerUpTipsAll.Count == 0)
			{
				InitTable_PowerUpTipsAll();
			}
			if (g_PowerUpTipsAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsAll[nKey];
			}
			// Null for an unknown key.
			return null;
		}
		// 根据键值索引PowerUpTipsAll表中的数据到单个结构体
		public static Tab_PowerUpTipsAll GetPowerUpTipsAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsAll.Count == 0)
			{
				InitTable_PowerUpTipsAll();
			}
			// Example: 3 rows under a key give valid indices 0, 1 and 2.
			if (g_PowerUpTipsAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsAll[nKey].Count)
			{
				return g_PowerUpTipsAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsAll>> GetPowerUpTipsAll()
		{
			if (g_PowerUpTipsAll.Count == 0)
			{
				InitTable_PowerUpTipsAll();
			}
			// Shared PowerUpTipsAll cache, not copied.
			return g_PowerUpTipsAll;
		}
		// 根据键值索引PowerUpTipsAttach表中的数据到列表
		public static List<Tab_PowerUpTipsAttach> GetPowerUpTipsAttachByID(int nKey)
		{
			// Load check for PowerUpTipsAttach.
			if (g_PowerUpTipsAttach.Count == 0)
			{
				InitTable_PowerUpTipsAttach();
			}
			if (g_PowerUpTipsAttach.ContainsKey(nKey))
			{
				return g_PowerUpTipsAttach[nKey];
			}
			// Returns null when the key is missing.
			return null;
		}
		// 根据键值索引PowerUpTipsAttach表中的数据到单个结构体
		public static Tab_PowerUpTipsAttach GetPowerUpTipsAttachByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsAttach.Count == 0)
			{
				InitTable_PowerUpTipsAttach();
			}
			// A bad key or a bad index both lead to null.
			if (g_PowerUpTipsAttach.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsAttach[nKey].Count)
			{
				return g_PowerUpTipsAttach[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsAttach表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsAttach>> GetPowerUpTipsAttach()
		{
			if (g_PowerUpTipsAttach.Count == 0)
			{
				InitTable_PowerUpTipsAttach();
			}
			// Returns the live PowerUpTipsAttach dictionary.
			return g_PowerUpTipsAttach;
		}
		// 根据键值索引PowerUpTipsAttachPerfusionAll表中的数据到列表
		public static List<Tab_PowerUpTipsAttachPerfusionAll> GetPowerUpTipsAttachPerfusionAllByID(int nKey)
		{
			// PowerUpTipsAttachPerfusionAll is loaded lazily, independent of the other PowerUpTips
			// tables.
			if (g_PowerUpTipsAttachPerfusionAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachPerfusionAll();
			}
			if (g_PowerUpTipsAttachPerfusionAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsAttachPerfusionAll[nKey];
			}
			// Null for an absent key.
			return null;
		}
		// 根据键值索引PowerUpTipsAttachPerfusionAll表中的数据到单个结构体
		public static Tab_PowerUpTipsAttachPerfusionAll GetPowerUpTipsAttachPerfusionAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsAttachPerfusionAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachPerfusionAll();
			}
			// The bounds test uses the list stored under nKey, not the table's total row count.
			if (g_PowerUpTipsAttachPerfusionAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsAttachPerfusionAll[nKey].Count)
			{
				return g_PowerUpTipsAttachPerfusionAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsAttachPerfusionAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsAttachPerfusionAll>> GetPowerUpTipsAttachPerfusionAll()
		{
			if (g_PowerUpTipsAttachPerfusionAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachPerfusionAll();
			}
			// Returns the cached dictionary itself.
			return g_PowerUpTipsAttachPerfusionAll;
		}
		// 根据键值索引PowerUpTipsAttachPolishAll表中的数据到列表
		public static List<Tab_PowerUpTipsAttachPolishAll> GetPowerUpTipsAttachPolishAllByID(int nKey)
		{
			// Load check for PowerUpTipsAttachPolishAll.
			if (g_PowerUpTipsAttachPolishAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachPolishAll();
			}
			if (g_PowerUpTipsAttachPolishAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsAttachPolishAll[nKey];
			}
			// Returns null for a missing key.
			return null;
		}
		// 根据键值索引PowerUpTipsAttachPolishAll表中的数据到单个结构体
		public static Tab_PowerUpTipsAttachPolishAll GetPowerUpTipsAttachPolishAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsAttachPolishAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachPolishAll();
			}
			// Key presence is tested first, then the index range.
			if (g_PowerUpTipsAttachPolishAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsAttachPolishAll[nKey].Count)
			{
				return g_PowerUpTipsAttachPolishAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsAttachPolishAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsAttachPolishAll>> GetPowerUpTipsAttachPolishAll()
		{
			if (g_PowerUpTipsAttachPolishAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachPolishAll();
			}
			// Shared cache returned directly.
			return g_PowerUpTipsAttachPolishAll;
		}
		// 根据键值索引PowerUpTipsAttachQualityAll表中的数据到列表
		public static List<Tab_PowerUpTipsAttachQualityAll> GetPowerUpTipsAttachQualityAllByID(int nKey)
		{
			// PowerUpTipsAttachQualityAll loads on first access.
			if (g_PowerUpTipsAttachQualityAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachQualityAll();
			}
			if (g_PowerUpTipsAttachQualityAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsAttachQualityAll[nKey];
			}
			// Null means the key is absent.
			return null;
		}
		// 根据键值索引PowerUpTipsAttachQualityAll表中的数据到单个结构体
		public static Tab_PowerUpTipsAttachQualityAll GetPowerUpTipsAttachQualityAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsAttachQualityAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachQualityAll();
			}
			// An index equal to Count is already out of range and returns null.
			if (g_PowerUpTipsAttachQualityAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsAttachQualityAll[nKey].Count)
			{
				return g_PowerUpTipsAttachQualityAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsAttachQualityAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsAttachQualityAll>> GetPowerUpTipsAttachQualityAll()
		{
			if (g_PowerUpTipsAttachQualityAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachQualityAll();
			}
			// Returns the live dictionary.
			return g_PowerUpTipsAttachQualityAll;
		}
		// 根据键值索引PowerUpTipsAttachRefineAll表中的数据到列表
		public static List<Tab_PowerUpTipsAttachRefineAll> GetPowerUpTipsAttachRefineAllByID(int nKey)
		{
			// Load check for PowerUpTipsAttachRefineAll.
			if (g_PowerUpTipsAttachRefineAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachRefineAll();
			}
			if (g_PowerUpTipsAttachRefineAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsAttachRefineAll[nKey];
			}
			// An unknown key returns null.
			return null;
		}
		// 根据键值索引PowerUpTipsAttachRefineAll表中的数据到单个结构体
		public static Tab_PowerUpTipsAttachRefineAll GetPowerUpTipsAttachRefineAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsAttachRefineAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachRefineAll();
			}
			// Both overloads share the same load path, so calling either one first is enough.
			if (g_PowerUpTipsAttachRefineAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsAttachRefineAll[nKey].Count)
			{
				return g_PowerUpTipsAttachRefineAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsAttachRefineAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsAttachRefineAll>> GetPowerUpTipsAttachRefineAll()
		{
			if (g_PowerUpTipsAttachRefineAll.Count == 0)
			{
				InitTable_PowerUpTipsAttachRefineAll();
			}
			// Returns the cached PowerUpTipsAttachRefineAll dictionary.
			return g_PowerUpTipsAttachRefineAll;
		}
		// 根据键值索引PowerUpTipsEquip表中的数据到列表
		public static List<Tab_PowerUpTipsEquip> GetPowerUpTipsEquipByID(int nKey)
		{
			// PowerUpTipsEquip loads lazily.
			if (g_PowerUpTipsEquip.Count == 0)
			{
				InitTable_PowerUpTipsEquip();
			}
			if (g_PowerUpTipsEquip.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquip[nKey];
			}
			// Null for an absent key.
			return null;
		}
		// 根据键值索引PowerUpTipsEquip表中的数据到单个结构体
		public static Tab_PowerUpTipsEquip GetPowerUpTipsEquipByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquip.Count == 0)
			{
				InitTable_PowerUpTipsEquip();
			}
			// Example: 2 rows under a key allow nIndex 0 or 1 and nothing else.
			if (g_PowerUpTipsEquip.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquip[nKey].Count)
			{
				return g_PowerUpTipsEquip[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquip表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquip>> GetPowerUpTipsEquip()
		{
			if (g_PowerUpTipsEquip.Count == 0)
			{
				InitTable_PowerUpTipsEquip();
			}
			// Returns the live PowerUpTipsEquip cache.
			return g_PowerUpTipsEquip;
		}
		// 根据键值索引PowerUpTipsEquipGem表中的数据到列表
		public static List<Tab_PowerUpTipsEquipGem> GetPowerUpTipsEquipGemByID(int nKey)
		{
			// Load check for PowerUpTipsEquipGem.
			if (g_PowerUpTipsEquipGem.Count == 0)
			{
				InitTable_PowerUpTipsEquipGem();
			}
			if (g_PowerUpTipsEquipGem.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquipGem[nKey];
			}
			// Returns null when the key is missing.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipGem表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipGem GetPowerUpTipsEquipGemByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipGem.Count == 0)
			{
				InitTable_PowerUpTipsEquipGem();
			}
			// Short-circuit evaluation keeps both indexers from running on invalid input.
			if (g_PowerUpTipsEquipGem.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipGem[nKey].Count)
			{
				return g_PowerUpTipsEquipGem[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquipGem表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipGem>> GetPowerUpTipsEquipGem()
		{
			if (g_PowerUpTipsEquipGem.Count == 0)
			{
				InitTable_PowerUpTipsEquipGem();
			}
			// Returns the shared dictionary, not a copy.
			return g_PowerUpTipsEquipGem;
		}
		// 根据键值索引PowerUpTipsEquipGemAll表中的数据到列表
		public static List<Tab_PowerUpTipsEquipGemAll> GetPowerUpTipsEquipGemAllByID(int nKey)
		{
			// PowerUpTipsEquipGemAll loads independently of PowerUpTipsEquipGem.
			if (g_PowerUpTipsEquipGemAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipGemAll();
			}
			if (g_PowerUpTipsEquipGemAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquipGemAll[nKey];
			}
			// Null for an unknown key.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipGemAll表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipGemAll GetPowerUpTipsEquipGemAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipGemAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipGemAll();
			}
			// A key that is present but holds no rows rejects every index.
			if (g_PowerUpTipsEquipGemAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipGemAll[nKey].Count)
			{
				return g_PowerUpTipsEquipGemAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquipGemAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipGemAll>> GetPowerUpTipsEquipGemAll()
		{
			if (g_PowerUpTipsEquipGemAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipGemAll();
			}
			// Returns the cached dictionary itself.
			return g_PowerUpTipsEquipGemAll;
		}
		// 根据键值索引PowerUpTipsEquipPerfusionAll表中的数据到列表
		public static List<Tab_PowerUpTipsEquipPerfusionAll> GetPowerUpTipsEquipPerfusionAllByID(int nKey)
		{
			// Load check for PowerUpTipsEquipPerfusionAll.
			if (g_PowerUpTipsEquipPerfusionAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipPerfusionAll();
			}
			if (g_PowerUpTipsEquipPerfusionAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquipPerfusionAll[nKey];
			}
			// Returns null for an absent key.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipPerfusionAll表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipPerfusionAll GetPowerUpTipsEquipPerfusionAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipPerfusionAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipPerfusionAll();
			}
			// Out-of-range positions, negative or too large, return null rather than throwing
			// ArgumentOutOfRangeException.
			if (g_PowerUpTipsEquipPerfusionAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipPerfusionAll[nKey].Count)
			{
				return g_PowerUpTipsEquipPerfusionAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquipPerfusionAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipPerfusionAll>> GetPowerUpTipsEquipPerfusionAll()
		{
			if (g_PowerUpTipsEquipPerfusionAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipPerfusionAll();
			}
			// Returns the live cache.
			return g_PowerUpTipsEquipPerfusionAll;
		}
		// 根据键值索引PowerUpTipsEquipPolishAll表中的数据到列表
		public static List<Tab_PowerUpTipsEquipPolishAll> GetPowerUpTipsEquipPolishAllByID(int nKey)
		{
			// PowerUpTipsEquipPolishAll loads on first access.
			if (g_PowerUpTipsEquipPolishAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipPolishAll();
			}
			if (g_PowerUpTipsEquipPolishAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquipPolishAll[nKey];
			}
			// Null for a missing key.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipPolishAll表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipPolishAll GetPowerUpTipsEquipPolishAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipPolishAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipPolishAll();
			}
			// The position is zero-based within the rows that share the key.
			if (g_PowerUpTipsEquipPolishAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipPolishAll[nKey].Count)
			{
				return g_PowerUpTipsEquipPolishAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquipPolishAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipPolishAll>> GetPowerUpTipsEquipPolishAll()
		{
			if (g_PowerUpTipsEquipPolishAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipPolishAll();
			}
			// Returns the shared dictionary.
			return g_PowerUpTipsEquipPolishAll;
		}
		// 根据键值索引PowerUpTipsEquipQualityAll表中的数据到列表
		public static List<Tab_PowerUpTipsEquipQualityAll> GetPowerUpTipsEquipQualityAllByID(int nKey)
		{
			// Load check for PowerUpTipsEquipQualityAll.
			if (g_PowerUpTipsEquipQualityAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipQualityAll();
			}
			if (g_PowerUpTipsEquipQualityAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquipQualityAll[nKey];
			}
			// Unknown keys give null.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipQualityAll表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipQualityAll GetPowerUpTipsEquipQualityAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipQualityAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipQualityAll();
			}
			// Example: with 3 rows, nIndex 2 is the last valid position.
			if (g_PowerUpTipsEquipQualityAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipQualityAll[nKey].Count)
			{
				return g_PowerUpTipsEquipQualityAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquipQualityAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipQualityAll>> GetPowerUpTipsEquipQualityAll()
		{
			if (g_PowerUpTipsEquipQualityAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipQualityAll();
			}
			// Returns the cached dictionary directly.
			return g_PowerUpTipsEquipQualityAll;
		}
		// 根据键值索引PowerUpTipsEquipRefineAll表中的数据到列表
		public static List<Tab_PowerUpTipsEquipRefineAll> GetPowerUpTipsEquipRefineAllByID(int nKey)
		{
			// PowerUpTipsEquipRefineAll is loaded lazily.
			if (g_PowerUpTipsEquipRefineAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipRefineAll();
			}
			if (g_PowerUpTipsEquipRefineAll.ContainsKey(nKey))
			{
				return g_PowerUpTipsEquipRefineAll[nKey];
			}
			// Returns null when the key is absent.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipRefineAll表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipRefineAll GetPowerUpTipsEquipRefineAllByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipRefineAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipRefineAll();
			}
			// The key is checked before the list is indexed, so a missing key cannot throw.
			if (g_PowerUpTipsEquipRefineAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipRefineAll[nKey].Count)
			{
				return g_PowerUpTipsEquipRefineAll[nKey][nIndex];
			}
			return null;
		}
		// 得到完整PowerUpTipsEquipRefineAll表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipRefineAll>> GetPowerUpTipsEquipRefineAll()
		{
			if (g_PowerUpTipsEquipRefineAll.Count == 0)
			{
				InitTable_PowerUpTipsEquipRefineAll();
			}
			// Returns the live PowerUpTipsEquipRefineAll cache.
			return g_PowerUpTipsEquipRefineAll;
		}
		// 根据键值索引PowerUpTipsEquipSet表中的数据到列表
		public static List<Tab_PowerUpTipsEquipSet> GetPowerUpTipsEquipSetByID(int nKey)
		{
			// Load check for PowerUpTipsEquipSet, repeated in each of its accessors.
			if (g_PowerUpTipsEquipSet.Count == 0)
			{
				InitTable_PowerUpTipsEquipSet();
			}
			if (g_PowerUpTipsEquipSet.ContainsKey(nKey))
			{
				// Returns the stored list for the key; changes made to it persist.
				return g_PowerUpTipsEquipSet[nKey];
			}
			// Null for an unknown key.
			return null;
		}
		// 根据键值索引PowerUpTipsEquipSet表中的数据到单个结构体
		public static Tab_PowerUpTipsEquipSet GetPowerUpTipsEquipSetByID(int nKey, int nIndex)
		{
			if (g_PowerUpTipsEquipSet.Count == 0)
			{
				InitTable_PowerUpTipsEquipSet();
			}
			// Example: 4 rows under a key accept nIndex 0 to 3, and 4 returns null.
			if (g_PowerUpTipsEquipSet.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsEquipSet[nKey].Count)
			{
				return g_PowerUpTipsEquipSet[nKey][nIndex];
			}
			// Returns null on any failed check.
			return null;
		}
		// 得到完整PowerUpTipsEquipSet表的字典
		public static Dictionary<int, List<Tab_PowerUpTipsEquipSet>> GetPowerUpTipsEquipSet()
		{
			if (g_PowerUpTipsEquipSet.Count == 0)
			{
				InitTable_PowerUpTipsEquipSet();
			}
			// Returns the shared PowerUpTipsEquipSet dictionary, not a copy.
			return g_PowerUpTipsEquipSet;
		}
	}
}
