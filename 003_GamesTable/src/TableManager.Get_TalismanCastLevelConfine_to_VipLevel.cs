#pragma warning disable 1591

namespace Games.Table
{
	public partial class TableManager 
	{
		/// <summary>
		/// Callers get the whole TalismanCastAttrLevel dictionary and choose rows by key and list
		/// position themselves. The returned object is the static field itself, so any change a
		/// caller makes to it is seen by every later call.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanCastAttrLevel>> GetTalismanCastAttrLevel()
		{
			// An empty dictionary, not a null one, is the signal to load. A table that InitTable_
			// leaves with no entries is reloaded on every call. The field must already hold a
			// dictionary object, or reading Count throws NullReferenceException.
			if (g_TalismanCastAttrLevel.Count == 0)
			{
				InitTable_TalismanCastAttrLevel();
			}
			return g_TalismanCastAttrLevel;
		}
		
		/// <summary>
		/// Returns every row filed under nKey, so one key may map to several rows. The list
		/// returned is the one stored in the dictionary; no copy is made here.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanCastLevelConfine> GetTalismanCastLevelConfineByID(int nKey)
		{		
			// Each accessor of a table starts with this same empty check. Whichever accessor is
			// called first pays the load cost, and the others then find the dictionary filled.
			if (g_TalismanCastLevelConfine.Count == 0)
			{
				InitTable_TalismanCastLevelConfine();
			}
			
			// ContainsKey guards the indexer, which would throw KeyNotFoundException for an absent
			// key. A hit costs two hash lookups. Example: an absent nKey 7 gives null, and a
			// present nKey 7 gives its list.
			if (g_TalismanCastLevelConfine.ContainsKey(nKey))
			{
				return g_TalismanCastLevelConfine[nKey];
			}
			
			// Null means the key is not in the table. A key that is present but mapped to an empty
			// list returns that empty list, so callers checking for "no rows" must test both
			// cases.
			return null;
		}
		/// <summary>
		/// Picks a single row: nKey chooses the list and nIndex is a zero-based position in it, so
		/// nIndex 0 is the first row filed under that key.
		/// </summary>
		public static Tab_TalismanCastLevelConfine GetTalismanCastLevelConfineByID(int nKey, int nIndex)
		{		
			if (g_TalismanCastLevelConfine.Count == 0)
			{
				InitTable_TalismanCastLevelConfine();
			}
			
			// All three conditions must hold, and && stops at the first false one, so the list is
			// indexed only after the key is known to exist. Example: a key with 3 rows accepts
			// nIndex 0, 1 or 2; nIndex 3 or -1 falls through to null.
			if (g_TalismanCastLevelConfine.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanCastLevelConfine[nKey].Count)
			{
				return g_TalismanCastLevelConfine[nKey][nIndex];
			}
			// Null covers both an unknown key and a bad position, so the result alone cannot tell
			// a caller which one happened.
			return null;
			
		}
		/// <summary>
		/// Gives the whole TalismanCastLevelConfine dictionary after the same lazy load, for
		/// callers that need to walk every key.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanCastLevelConfine>> 
			GetTalismanCastLevelConfine()
		{
			if (g_TalismanCastLevelConfine.Count == 0)
			{
				InitTable_TalismanCastLevelConfine();
			}
			return g_TalismanCastLevelConfine;
		}
		/// <summary>
		/// TalismanCastResonanceAttrLevel uses the same layout. This one-argument overload returns
		/// the row list for nKey, or null when the key is absent.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanCastResonanceAttrLevel> GetTalismanCastResonanceAttrLevelByID(int nKey)
		{		
			if (g_TalismanCastResonanceAttrLevel.Count == 0)
			{
				InitTable_TalismanCastResonanceAttrLevel();
			}
			
			if (g_TalismanCastResonanceAttrLevel.ContainsKey(nKey))
			{
				return g_TalismanCastResonanceAttrLevel[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// This overload differs only in returning a single Tab_TalismanCastResonanceAttrLevel. C#
		/// overload resolution picks it whenever a second int argument is passed.
		/// </summary>
		public static Tab_TalismanCastResonanceAttrLevel GetTalismanCastResonanceAttrLevelByID(int nKey, int nIndex)
		{		
			if (g_TalismanCastResonanceAttrLevel.Count == 0)
			{
				InitTable_TalismanCastResonanceAttrLevel();
			}
			
			// With 2 rows under the key, nIndex 1 returns the second row and nIndex 2 returns
			// null, because the bound test is strictly less than Count.
			if (g_TalismanCastResonanceAttrLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanCastResonanceAttrLevel[nKey].Count)
			{
				return g_TalismanCastResonanceAttrLevel[nKey][nIndex];
			}
			return null;
			
		}
		/// <summary>
		/// Returns the live dictionary field. Adding or removing entries through it changes what
		/// the ByID overloads see. Clearing it makes the next call run
		/// InitTable_TalismanCastResonanceAttrLevel again.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, 
			System.Collections.Generic.List<Tab_TalismanCastResonanceAttrLevel>> GetTalismanCastResonanceAttrLevel()
		{
			if (g_TalismanCastResonanceAttrLevel.Count == 0)
			{
				InitTable_TalismanCastResonanceAttrLevel();
			}
			return g_TalismanCastResonanceAttrLevel;
		}
		/// <summary>
		/// Returns the Tab_TalismanCastVigour rows stored under nKey, loading the table first if
		/// its dictionary is empty.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanCastVigour> GetTalismanCastVigourByID(int nKey)
		{		
			if (g_TalismanCastVigour.Count == 0)
			{
				InitTable_TalismanCastVigour();
			}
			
			if (g_TalismanCastVigour.ContainsKey(nKey))
			{
				return g_TalismanCastVigour[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// The nIndex &gt;= 0 test rejects negative positions before List indexing, which would
		/// otherwise throw ArgumentOutOfRangeException.
		/// </summary>
		public static Tab_TalismanCastVigour GetTalismanCastVigourByID(int nKey, int nIndex)
		{		
			if (g_TalismanCastVigour.Count == 0)
			{
				InitTable_TalismanCastVigour();
			}
			
			if (g_TalismanCastVigour.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanCastVigour[nKey].Count)
			{
				return g_TalismanCastVigour[nKey][nIndex];
			}
			return null;
			
		}
		/// <summary>
		/// Whole-table getter for TalismanCastVigour. An empty result here means
		/// InitTable_TalismanCastVigour ran and still left the dictionary with no entries.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanCastVigour>> 
			GetTalismanCastVigour()
		{
			if (g_TalismanCastVigour.Count == 0)
			{
				InitTable_TalismanCastVigour();
			}
			return g_TalismanCastVigour;
		}
		/// <summary>
		/// The load check runs before the key test, so a first call with a missing key still fills
		/// the TalismanCastVigourLevel table before returning null.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanCastVigourLevel> GetTalismanCastVigourLevelByID(int nKey)
		{		
			if (g_TalismanCastVigourLevel.Count == 0)
			{
				InitTable_TalismanCastVigourLevel();
			}
			
			if (g_TalismanCastVigourLevel.ContainsKey(nKey))
			{
				return g_TalismanCastVigourLevel[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// The nested access [nKey][nIndex] is reached only after both the key check and the range
		/// check pass.
		/// </summary>
		public static Tab_TalismanCastVigourLevel GetTalismanCastVigourLevelByID(int nKey, int nIndex)
		{		
			if (g_TalismanCastVigourLevel.Count == 0)
			{
				InitTable_TalismanCastVigourLevel();
			}
			
			if (g_TalismanCastVigourLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanCastVigourLevel[nKey].Count)
			{
				return g_TalismanCastVigourLevel[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanCastVigourLevel>> 
			GetTalismanCastVigourLevel()
		{
			if (g_TalismanCastVigourLevel.Count == 0)
			{
				InitTable_TalismanCastVigourLevel();
			}
			return g_TalismanCastVigourLevel;
		}
		/// <summary>
		/// TalismanCollectAttr follows the same pattern: load when empty, then return the row list
		/// for nKey, or null.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanCollectAttr> GetTalismanCollectAttrByID(int nKey)
		{		
			if (g_TalismanCollectAttr.Count == 0)
			{
				InitTable_TalismanCollectAttr();
			}
			
			if (g_TalismanCollectAttr.ContainsKey(nKey))
			{
				return g_TalismanCollectAttr[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Example: a key holding 4 TalismanCollectAttr rows yields its last row at nIndex 3, and
		/// any nIndex of 4 or more gives null.
		/// </summary>
		public static Tab_TalismanCollectAttr GetTalismanCollectAttrByID(int nKey, int nIndex)
		{		
			if (g_TalismanCollectAttr.Count == 0)
			{
				InitTable_TalismanCollectAttr();
			}
			
			if (g_TalismanCollectAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanCollectAttr[nKey].Count)
			{
				return g_TalismanCollectAttr[nKey][nIndex];
			}
			return null;
			
		}
		/// <summary>
		/// Returns the same dictionary object that the two TalismanCollectAttr ByID overloads read
		/// from.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanCollectAttr>> 
			GetTalismanCollectAttr()
		{
			if (g_TalismanCollectAttr.Count == 0)
			{
				InitTable_TalismanCollectAttr();
			}
			return g_TalismanCollectAttr;
		}
		/// <summary>
		/// Repeated calls with the same key return the same TalismanGuanMoGainValue list object, as
		/// long as the dictionary entry is not replaced.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanGuanMoGainValue> GetTalismanGuanMoGainValueByID(int nKey)
		{		
			if (g_TalismanGuanMoGainValue.Count == 0)
			{
				InitTable_TalismanGuanMoGainValue();
			}
			
			if (g_TalismanGuanMoGainValue.ContainsKey(nKey))
			{
				return g_TalismanGuanMoGainValue[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Single-row lookup in TalismanGuanMoGainValue. Null stands for either a missing key or a
		/// position outside 0 to Count minus 1.
		/// </summary>
		public static Tab_TalismanGuanMoGainValue GetTalismanGuanMoGainValueByID(int nKey, int nIndex)
		{		
			if (g_TalismanGuanMoGainValue.Count == 0)
			{
				InitTable_TalismanGuanMoGainValue();
			}
			
			if (g_TalismanGuanMoGainValue.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanGuanMoGainValue[nKey].Count)
			{
				return g_TalismanGuanMoGainValue[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanGuanMoGainValue>> 
			GetTalismanGuanMoGainValue()
		{
			if (g_TalismanGuanMoGainValue.Count == 0)
			{
				InitTable_TalismanGuanMoGainValue();
			}
			return g_TalismanGuanMoGainValue;
		}
		/// <summary>
		/// TalismanLevelAttr row list for nKey, or null when the key has no entry after loading.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanLevelAttr> GetTalismanLevelAttrByID(int nKey)
		{		
			if (g_TalismanLevelAttr.Count == 0)
			{
				InitTable_TalismanLevelAttr();
			}
			
			if (g_TalismanLevelAttr.ContainsKey(nKey))
			{
				return g_TalismanLevelAttr[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Returns the row at nIndex in the TalismanLevelAttr list for nKey. Example: Count 5
		/// allows positions 0 through 4.
		/// </summary>
		public static Tab_TalismanLevelAttr GetTalismanLevelAttrByID(int nKey, int nIndex)
		{		
			if (g_TalismanLevelAttr.Count == 0)
			{
				InitTable_TalismanLevelAttr();
			}
			
			if (g_TalismanLevelAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanLevelAttr[nKey].Count)
			{
				return g_TalismanLevelAttr[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanLevelAttr>> 
			GetTalismanLevelAttr()
		{
			if (g_TalismanLevelAttr.Count == 0)
			{
				InitTable_TalismanLevelAttr();
			}
			return g_TalismanLevelAttr;
		}
		/// <summary>
		/// TalismanLevelUp rows for a key. The table is loaded on first use by whichever of its
		/// three accessors runs first.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanLevelUp> GetTalismanLevelUpByID(int nKey)
		{		
			if (g_TalismanLevelUp.Count == 0)
			{
				InitTable_TalismanLevelUp();
			}
			
			if (g_TalismanLevelUp.ContainsKey(nKey))
			{
				return g_TalismanLevelUp[nKey];
			}
			
			return null;
		}
		public static Tab_TalismanLevelUp GetTalismanLevelUpByID(int nKey, int nIndex)
		{		
			if (g_TalismanLevelUp.Count == 0)
			{
				InitTable_TalismanLevelUp();
			}
			
			if (g_TalismanLevelUp.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanLevelUp[nKey].Count)
			{
				return g_TalismanLevelUp[nKey][nIndex];
			}
			return null;
			
		}
		/// <summary>
		/// Whole TalismanLevelUp dictionary. Iterating it while another caller edits it would raise
		/// the usual Dictionary enumeration exception.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanLevelUp>> 
			GetTalismanLevelUp()
		{
			if (g_TalismanLevelUp.Count == 0)
			{
				InitTable_TalismanLevelUp();
			}
			return g_TalismanLevelUp;
		}
		/// <summary>
		/// TalismanPassiveSkillLevelInfo rows for nKey. A present key returns its stored list, even
		/// when that list is empty.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanPassiveSkillLevelInfo> GetTalismanPassiveSkillLevelInfoByID(int nKey)
		{		
			if (g_TalismanPassiveSkillLevelInfo.Count == 0)
			{
				InitTable_TalismanPassiveSkillLevelInfo();
			}
			
			if (g_TalismanPassiveSkillLevelInfo.ContainsKey(nKey))
			{
				return g_TalismanPassiveSkillLevelInfo[nKey];
			}
			
			return null;
		}
		public static Tab_TalismanPassiveSkillLevelInfo GetTalismanPassiveSkillLevelInfoByID(int nKey, int nIndex)
		{		
			if (g_TalismanPassiveSkillLevelInfo.Count == 0)
			{
				InitTable_TalismanPassiveSkillLevelInfo();
			}
			
			// Count is read from the same list that is then indexed, so the range check and the
			// access always refer to one list.
			if (g_TalismanPassiveSkillLevelInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanPassiveSkillLevelInfo[nKey].Count)
			{
				return g_TalismanPassiveSkillLevelInfo[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanPassiveSkillLevelInfo>> 
			GetTalismanPassiveSkillLevelInfo()
		{
			if (g_TalismanPassiveSkillLevelInfo.Count == 0)
			{
				InitTable_TalismanPassiveSkillLevelInfo();
			}
			return g_TalismanPassiveSkillLevelInfo;
		}
		/// <summary>
		/// TalismanSkillLevelUp row list lookup, with the same load-then-check order as the other
		/// tables.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanSkillLevelUp> GetTalismanSkillLevelUpByID(int nKey)
		{		
			if (g_TalismanSkillLevelUp.Count == 0)
			{
				InitTable_TalismanSkillLevelUp();
			}
			
			if (g_TalismanSkillLevelUp.ContainsKey(nKey))
			{
				return g_TalismanSkillLevelUp[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Single TalismanSkillLevelUp row. An nIndex equal to the list's Count is one past the end
		/// and returns null.
		/// </summary>
		public static Tab_TalismanSkillLevelUp GetTalismanSkillLevelUpByID(int nKey, int nIndex)
		{		
			if (g_TalismanSkillLevelUp.Count == 0)
			{
				InitTable_TalismanSkillLevelUp();
			}
			
			if (g_TalismanSkillLevelUp.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanSkillLevelUp[nKey].Count)
			{
				return g_TalismanSkillLevelUp[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanSkillLevelUp>> 
			GetTalismanSkillLevelUp()
		{
			if (g_TalismanSkillLevelUp.Count == 0)
			{
				InitTable_TalismanSkillLevelUp();
			}
			return g_TalismanSkillLevelUp;
		}
		/// <summary>
		/// TalismanWuXing rows for nKey, or null when the key is absent.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanWuXing> GetTalismanWuXingByID(int nKey)
		{		
			if (g_TalismanWuXing.Count == 0)
			{
				InitTable_TalismanWuXing();
			}
			
			if (g_TalismanWuXing.ContainsKey(nKey))
			{
				return g_TalismanWuXing[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Example: with one TalismanWuXing row under the key, only nIndex 0 returns it; any other
		/// value returns null.
		/// </summary>
		public static Tab_TalismanWuXing GetTalismanWuXingByID(int nKey, int nIndex)
		{		
			if (g_TalismanWuXing.Count == 0)
			{
				InitTable_TalismanWuXing();
			}
			
			if (g_TalismanWuXing.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanWuXing[nKey].Count)
			{
				return g_TalismanWuXing[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanWuXing>> 
			GetTalismanWuXing()
		{
			if (g_TalismanWuXing.Count == 0)
			{
				InitTable_TalismanWuXing();
			}
			return g_TalismanWuXing;
		}
		/// <summary>
		/// TalismanWuXingCumulation list lookup. An empty dictionary triggers
		/// InitTable_TalismanWuXingCumulation before the key is checked.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanWuXingCumulation> GetTalismanWuXingCumulationByID(int nKey)
		{		
			if (g_TalismanWuXingCumulation.Count == 0)
			{
				InitTable_TalismanWuXingCumulation();
			}
			
			if (g_TalismanWuXingCumulation.ContainsKey(nKey))
			{
				return g_TalismanWuXingCumulation[nKey];
			}
			
			return null;
		}
		public static Tab_TalismanWuXingCumulation GetTalismanWuXingCumulationByID(int nKey, int nIndex)
		{		
			if (g_TalismanWuXingCumulation.Count == 0)
			{
				InitTable_TalismanWuXingCumulation();
			}
			
			if (g_TalismanWuXingCumulation.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanWuXingCumulation[nKey].Count)
			{
				return g_TalismanWuXingCumulation[nKey][nIndex];
			}
			return null;
			
		}
		/// <summary>
		/// Whole TalismanWuXingCumulation dictionary, shared with its ByID overloads.
		/// </summary>
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanWuXingCumulation>> 
			GetTalismanWuXingCumulation()
		{
			if (g_TalismanWuXingCumulation.Count == 0)
			{
				InitTable_TalismanWuXingCumulation();
			}
			return g_TalismanWuXingCumulation;
		}
		/// <summary>
		/// TalismanWuXingLevel rows by key, loaded lazily like every other table here.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TalismanWuXingLevel> GetTalismanWuXingLevelByID(int nKey)
		{		
			if (g_TalismanWuXingLevel.Count == 0)
			{
				InitTable_TalismanWuXingLevel();
			}
			
			if (g_TalismanWuXingLevel.ContainsKey(nKey))
			{
				return g_TalismanWuXingLevel[nKey];
			}
			
			return null;
		}
		public static Tab_TalismanWuXingLevel GetTalismanWuXingLevelByID(int nKey, int nIndex)
		{		
			if (g_TalismanWuXingLevel.Count == 0)
			{
				InitTable_TalismanWuXingLevel();
			}
			
			if (g_TalismanWuXingLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TalismanWuXingLevel[nKey].Count)
			{
				return g_TalismanWuXingLevel[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TalismanWuXingLevel>> 
			GetTalismanWuXingLevel()
		{
			if (g_TalismanWuXingLevel.Count == 0)
			{
				InitTable_TalismanWuXingLevel();
			}
			return g_TalismanWuXingLevel;
		}
		/// <summary>
		/// TeamPlatform rows for nKey. Null means the key is absent, not that loading failed.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TeamPlatform> GetTeamPlatformByID(int nKey)
		{		
			if (g_TeamPlatform.Count == 0)
			{
				InitTable_TeamPlatform();
			}
			
			if (g_TeamPlatform.ContainsKey(nKey))
			{
				return g_TeamPlatform[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Single TeamPlatform row. A negative nIndex is turned away by the first range test, so it
		/// never reaches the list indexer.
		/// </summary>
		public static Tab_TeamPlatform GetTeamPlatformByID(int nKey, int nIndex)
		{		
			if (g_TeamPlatform.Count == 0)
			{
				InitTable_TeamPlatform();
			}
			
			if (g_TeamPlatform.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TeamPlatform[nKey].Count)
			{
				return g_TeamPlatform[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TeamPlatform>> 
			GetTeamPlatform()
		{
			if (g_TeamPlatform.Count == 0)
			{
				InitTable_TeamPlatform();
			}
			return g_TeamPlatform;
		}
		/// <summary>
		/// Teleport row list for nKey after the lazy load.
		/// </summary>
		public static System.Collections.Generic.List<Tab_Teleport> GetTeleportByID(int nKey)
		{		
			if (g_Teleport.Count == 0)
			{
				InitTable_Teleport();
			}
			
			if (g_Teleport.ContainsKey(nKey))
			{
				return g_Teleport[nKey];
			}
			
			return null;
		}
		public static Tab_Teleport GetTeleportByID(int nKey, int nIndex)
		{		
			if (g_Teleport.Count == 0)
			{
				InitTable_Teleport();
			}
			
			if (g_Teleport.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Teleport[nKey].Count)
			{
				return g_Teleport[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_Teleport>> 
			GetTeleport()
		{
			if (g_Teleport.Count == 0)
			{
				InitTable_Teleport();
			}
			return g_Teleport;
		}
		/// <summary>
		/// TeleportFeiTian rows for a key. The load and lookup read the same static field, so they
		/// must stay in this order.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TeleportFeiTian> GetTeleportFeiTianByID(int nKey)
		{		
			if (g_TeleportFeiTian.Count == 0)
			{
				InitTable_TeleportFeiTian();
			}
			
			if (g_TeleportFeiTian.ContainsKey(nKey))
			{
				return g_TeleportFeiTian[nKey];
			}
			
			return null;
		}
		public static Tab_TeleportFeiTian GetTeleportFeiTianByID(int nKey, int nIndex)
		{		
			if (g_TeleportFeiTian.Count == 0)
			{
				InitTable_TeleportFeiTian();
			}
			
			if (g_TeleportFeiTian.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TeleportFeiTian[nKey].Count)
			{
				return g_TeleportFeiTian[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TeleportFeiTian>> 
			GetTeleportFeiTian()
		{
			if (g_TeleportFeiTian.Count == 0)
			{
				InitTable_TeleportFeiTian();
			}
			return g_TeleportFeiTian;
		}
		/// <summary>
		/// TeleportInScene rows for nKey, or null when the key is absent.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TeleportInScene> GetTeleportInSceneByID(int nKey)
		{		
			if (g_TeleportInScene.Count == 0)
			{
				InitTable_TeleportInScene();
			}
			
			if (g_TeleportInScene.ContainsKey(nKey))
			{
				return g_TeleportInScene[nKey];
			}
			
			return null;
		}
		public static Tab_TeleportInScene GetTeleportInSceneByID(int nKey, int nIndex)
		{		
			if (g_TeleportInScene.Count == 0)
			{
				InitTable_TeleportInScene();
			}
			
			if (g_TeleportInScene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TeleportInScene[nKey].Count)
			{
				return g_TeleportInScene[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TeleportInScene>> 
			GetTeleportInScene()
		{
			if (g_TeleportInScene.Count == 0)
			{
				InitTable_TeleportInScene();
			}
			return g_TeleportInScene;
		}
		/// <summary>
		/// TianDiBaoKuInfo row list lookup, following the same guard-then-index steps.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TianDiBaoKuInfo> GetTianDiBaoKuInfoByID(int nKey)
		{		
			if (g_TianDiBaoKuInfo.Count == 0)
			{
				InitTable_TianDiBaoKuInfo();
			}
			
			if (g_TianDiBaoKuInfo.ContainsKey(nKey))
			{
				return g_TianDiBaoKuInfo[nKey];
			}
			
			return null;
		}
		public static Tab_TianDiBaoKuInfo GetTianDiBaoKuInfoByID(int nKey, int nIndex)
		{		
			if (g_TianDiBaoKuInfo.Count == 0)
			{
				InitTable_TianDiBaoKuInfo();
			}
			
			if (g_TianDiBaoKuInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TianDiBaoKuInfo[nKey].Count)
			{
				return g_TianDiBaoKuInfo[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TianDiBaoKuInfo>> 
			GetTianDiBaoKuInfo()
		{
			if (g_TianDiBaoKuInfo.Count == 0)
			{
				InitTable_TianDiBaoKuInfo();
			}
			return g_TianDiBaoKuInfo;
		}
		/// <summary>
		/// TimeZone rows stored under an integer key, returned from the shared static dictionary.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TimeZone> GetTimeZoneByID(int nKey)
		{		
			if (g_TimeZone.Count == 0)
			{
				InitTable_TimeZone();
			}
			
			if (g_TimeZone.ContainsKey(nKey))
			{
				return g_TimeZone[nKey];
			}
			
			return null;
		}
		public static Tab_TimeZone GetTimeZoneByID(int nKey, int nIndex)
		{		
			if (g_TimeZone.Count == 0)
			{
				InitTable_TimeZone();
			}
			
			if (g_TimeZone.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TimeZone[nKey].Count)
			{
				return g_TimeZone[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TimeZone>> 
			GetTimeZone()
		{
			if (g_TimeZone.Count == 0)
			{
				InitTable_TimeZone();
			}
			return g_TimeZone;
		}
		/// <summary>
		/// TitleAttr rows for nKey, with a lazy load when the dictionary is empty.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TitleAttr> GetTitleAttrByID(int nKey)
		{		
			if (g_TitleAttr.Count == 0)
			{
				InitTable_TitleAttr();
			}
			
			if (g_TitleAttr.ContainsKey(nKey))
			{
				return g_TitleAttr[nKey];
			}
			
			return null;
		}
		public static Tab_TitleAttr GetTitleAttrByID(int nKey, int nIndex)
		{		
			if (g_TitleAttr.Count == 0)
			{
				InitTable_TitleAttr();
			}
			
			if (g_TitleAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TitleAttr[nKey].Count)
			{
				return g_TitleAttr[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TitleAttr>> 
			GetTitleAttr()
		{
			if (g_TitleAttr.Count == 0)
			{
				InitTable_TitleAttr();
			}
			return g_TitleAttr;
		}
		/// <summary>
		/// TitleData list lookup. A caller that changes the returned list changes the stored table
		/// for every later reader.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TitleData> GetTitleDataByID(int nKey)
		{		
			if (g_TitleData.Count == 0)
			{
				InitTable_TitleData();
			}
			
			if (g_TitleData.ContainsKey(nKey))
			{
				return g_TitleData[nKey];
			}
			
			return null;
		}
		public static Tab_TitleData GetTitleDataByID(int nKey, int nIndex)
		{		
			if (g_TitleData.Count == 0)
			{
				InitTable_TitleData();
			}
			
			if (g_TitleData.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TitleData[nKey].Count)
			{
				return g_TitleData[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TitleData>> 
			GetTitleData()
		{
			if (g_TitleData.Count == 0)
			{
				InitTable_TitleData();
			}
			return g_TitleData;
		}
		/// <summary>
		/// TitleType rows for nKey, or null when the key is absent.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TitleType> GetTitleTypeByID(int nKey)
		{		
			if (g_TitleType.Count == 0)
			{
				InitTable_TitleType();
			}
			
			if (g_TitleType.ContainsKey(nKey))
			{
				return g_TitleType[nKey];
			}
			
			return null;
		}
		public static Tab_TitleType GetTitleTypeByID(int nKey, int nIndex)
		{		
			if (g_TitleType.Count == 0)
			{
				InitTable_TitleType();
			}
			
			if (g_TitleType.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TitleType[nKey].Count)
			{
				return g_TitleType[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TitleType>> 
			GetTitleType()
		{
			if (g_TitleType.Count == 0)
			{
				InitTable_TitleType();
			}
			return g_TitleType;
		}
		/// <summary>
		/// TransStoneData rows for a key, loaded on first access.
		/// </summary>
		public static System.Collections.Generic.List<Tab_TransStoneData> GetTransStoneDataByID(int nKey)
		{		
			if (g_TransStoneData.Count == 0)
			{
				InitTable_TransStoneData();
			}
			
			if (g_TransStoneData.ContainsKey(nKey))
			{
				return g_TransStoneData[nKey];
			}
			
			return null;
		}
		public static Tab_TransStoneData GetTransStoneDataByID(int nKey, int nIndex)
		{		
			if (g_TransStoneData.Count == 0)
			{
				InitTable_TransStoneData();
			}
			
			if (g_TransStoneData.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_TransStoneData[nKey].Count)
			{
				return g_TransStoneData[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_TransStoneData>> 
			GetTransStoneData()
		{
			if (g_TransStoneData.Count == 0)
			{
				InitTable_TransStoneData();
			}
			return g_TransStoneData;
		}
		/// <summary>
		/// Transformation rows for nKey, with the same null result for absent keys.
		/// </summary>
		public static System.Collections.Generic.List<Tab_Transformation> GetTransformationByID(int nKey)
		{		
			if (g_Transformation.Count == 0)
			{
				InitTable_Transformation();
			}
			
			if (g_Transformation.ContainsKey(nKey))
			{
				return g_Transformation[nKey];
			}
			
			return null;
		}
		public static Tab_Transformation GetTransformationByID(int nKey, int nIndex)
		{		
			if (g_Transformation.Count == 0)
			{
				InitTable_Transformation();
			}
			
			if (g_Transformation.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Transformation[nKey].Count)
			{
				return g_Transformation[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_Transformation>> 
			GetTransformation()
		{
			if (g_Transformation.Count == 0)
			{
				InitTable_Transformation();
			}
			return g_Transformation;
		}
		/// <summary>
		/// UnlockBackPack rows for a key, loaded lazily from InitTable_UnlockBackPack.
		/// </summary>
		public static System.Collections.Generic.List<Tab_UnlockBackPack> GetUnlockBackPackByID(int nKey)
		{		
			if (g_UnlockBackPack.Count == 0)
			{
				InitTable_UnlockBackPack();
			}
			
			if (g_UnlockBackPack.ContainsKey(nKey))
			{
				return g_UnlockBackPack[nKey];
			}
			
			return null;
		}
		public static Tab_UnlockBackPack GetUnlockBackPackByID(int nKey, int nIndex)
		{		
			if (g_UnlockBackPack.Count == 0)
			{
				InitTable_UnlockBackPack();
			}
			
			if (g_UnlockBackPack.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_UnlockBackPack[nKey].Count)
			{
				return g_UnlockBackPack[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_UnlockBackPack>> 
			GetUnlockBackPack()
		{
			if (g_UnlockBackPack.Count == 0)
			{
				InitTable_UnlockBackPack();
			}
			return g_UnlockBackPack;
		}
		/// <summary>
		/// UnlockStorage row list lookup, using the same guard-then-index steps as UnlockBackPack
		/// above.
		/// </summary>
		public static System.Collections.Generic.List<Tab_UnlockStorage> GetUnlockStorageByID(int nKey)
		{		
			if (g_UnlockStorage.Count == 0)
			{
				InitTable_UnlockStorage();
			}
			
			if (g_UnlockStorage.ContainsKey(nKey))
			{
				return g_UnlockStorage[nKey];
			}
			
			return null;
		}
		public static Tab_UnlockStorage GetUnlockStorageByID(int nKey, int nIndex)
		{		
			if (g_UnlockStorage.Count == 0)
			{
				InitTable_UnlockStorage();
			}
			
			if (g_UnlockStorage.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_UnlockStorage[nKey].Count)
			{
				return g_UnlockStorage[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_UnlockStorage>> 
			GetUnlockStorage()
		{
			if (g_UnlockStorage.Count == 0)
			{
				InitTable_UnlockStorage();
			}
			return g_UnlockStorage;
		}
		/// <summary>
		/// UsableItem rows for nKey. Several rows may share one key, kept in list order.
		/// </summary>
		public static System.Collections.Generic.List<Tab_UsableItem> GetUsableItemByID(int nKey)
		{		
			if (g_UsableItem.Count == 0)
			{
				InitTable_UsableItem();
			}
			
			if (g_UsableItem.ContainsKey(nKey))
			{
				return g_UsableItem[nKey];
			}
			
			return null;
		}
		public static Tab_UsableItem GetUsableItemByID(int nKey, int nIndex)
		{		
			if (g_UsableItem.Count == 0)
			{
				InitTable_UsableItem();
			}
			
			if (g_UsableItem.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_UsableItem[nKey].Count)
			{
				return g_UsableItem[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_UsableItem>> 
			GetUsableItem()
		{
			if (g_UsableItem.Count == 0)
			{
				InitTable_UsableItem();
			}
			return g_UsableItem;
		}
		/// <summary>
		/// ValentineRankAward rows for a key, after the lazy load.
		/// </summary>
		public static System.Collections.Generic.List<Tab_ValentineRankAward> GetValentineRankAwardByID(int nKey)
		{		
			if (g_ValentineRankAward.Count == 0)
			{
				InitTable_ValentineRankAward();
			}
			
			if (g_ValentineRankAward.ContainsKey(nKey))
			{
				return g_ValentineRankAward[nKey];
			}
			
			return null;
		}
		public static Tab_ValentineRankAward GetValentineRankAwardByID(int nKey, int nIndex)
		{		
			if (g_ValentineRankAward.Count == 0)
			{
				InitTable_ValentineRankAward();
			}
			
			if (g_ValentineRankAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ValentineRankAward[nKey].Count)
			{
				return g_ValentineRankAward[nKey][nIndex];
			}
			return null;
			
		}
		public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ValentineRankAward>> 
			GetValentineRankAward()
		{
			if (g_ValentineRankAward.Count == 0)
			{
				InitTable_ValentineRankAward();
			}
			return g_ValentineRankAward;
		}
		/// <summary>
		/// VipLevel rows for nKey, or null when the key is absent after loading.
		/// </summary>
		public static System.Collections.Generic.List<Tab_VipLevel> GetVipLevelByID(int nKey)
		{		
			if (g_VipLevel.Count == 0)
			{
				InitTable_VipLevel();
			}
			
			if (g_VipLevel.ContainsKey(nKey))
			{
				return g_VipLevel[nKey];
			}
			
			return null;
		}
		/// <summary>
		/// Single VipLevel row by key and zero-based position. Example: a key with 2 rows returns
		/// the second row for nIndex 1 and null for nIndex 2.
		/// </summary>
		public static Tab_VipLevel GetVipLevelByID(int nKey, int nIndex)
		{		
			if (g_VipLevel.Count == 0)
			{
				InitTable_VipLevel();
			}
			
			if (g_VipLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_VipLevel[nKey].Count)
			{
				return g_VipLevel[nKey][nIndex];
			}
			// Reached for a missing key, a negative nIndex, or an nIndex at or beyond the list's
			// Count.
			return null;
			
		}
	}
}

#pragma warning restore 1591
