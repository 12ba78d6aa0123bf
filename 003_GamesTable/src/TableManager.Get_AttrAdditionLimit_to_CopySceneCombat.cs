/*
 * Serves lookups over in-memory configuration tables, each held in a static dictionary that maps
 * an integer ID to a list of rows of that table's type. Most tables get three accessors: the row
 * list for an ID, one row chosen by ID and position, and the whole dictionary. Every accessor
 * first checks whether its table's dictionary is empty and, if it is, calls that table's
 * InitTable_ method. So whichever accessor runs first performs the load, and no separate start-up
 * order is needed. An unknown ID or an out-of-range position returns null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Games.Table
{
    //超级配置表
    public partial class TableManager
    {

		/// <summary>
		/// Only the whole dictionary is offered for this table, so callers that read one ID from it
		/// must check ContainsKey first, because the dictionary indexer throws KeyNotFoundException
		/// for an absent ID.
		/// </summary>
		public static Dictionary<int, List<Tab_AttrAdditionLevelAttr>> GetAttrAdditionLevelAttr()
		{
			// Emptiness is the only sign that the table has not been loaded. A load that produces
			// no entries leaves Count at 0, so the next call runs InitTable_AttrAdditionLevelAttr
			// again.
			if(g_AttrAdditionLevelAttr.Count == 0)
			{
				InitTable_AttrAdditionLevelAttr();
			}
			
			// The dictionary itself is returned, not a copy, so entries a caller adds or removes
			// are seen by every later lookup on this table.
			return g_AttrAdditionLevelAttr;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_AttrAdditionLimit> GetAttrAdditionLimitByID(int nKey)
		{
			// Each of the three AttrAdditionLimit accessors makes this check on its own, so any of
			// them can be the first call and still finds the table loaded.
			if(g_AttrAdditionLimit.Count == 0)
			{
				InitTable_AttrAdditionLimit();
			}
			
			// This guard keeps the indexer below from throwing KeyNotFoundException. An unknown
			// ID, such as -1 or one never stored, ends in the null return instead.
			if(g_AttrAdditionLimit.ContainsKey(nKey))
			{
				return g_AttrAdditionLimit[nKey];
			}
			
			// Null here means only that the ID has no entry. A present ID whose list is empty
			// returns that empty list, so callers should test for both null and Count == 0.
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_AttrAdditionLimit GetAttrAdditionLimitByID(int nKey, int nIndex)
		{
			if(g_AttrAdditionLimit.Count == 0)
			{
				InitTable_AttrAdditionLimit();
			}
			
			// The && chain short-circuits from left to right. The list is read only after
			// ContainsKey succeeds, and Count is compared only after nIndex is known to be
			// non-negative. For example, with an ID mapped to three rows, nIndex 0, 1 and 2 return
			// rows, while 3 or -1 fall through to null.
			if(g_AttrAdditionLimit.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_AttrAdditionLimit[nKey].Count)
			{
				return g_AttrAdditionLimit[nKey][nIndex];
			}
			
			// A null result does not tell which check failed. Calling the one-argument overload
			// and comparing nIndex against its Count separates an unknown ID from an out-of-range
			// position.
			return null;
		}
		
		/// <summary>
		/// This shares g_AttrAdditionLimit with both per-ID accessors. If entries are added or
		/// removed while the returned dictionary is being enumerated, the enumerator throws
		/// InvalidOperationException.
		/// </summary>
		public static Dictionary<int, List<Tab_AttrAdditionLimit>> GetAttrAdditionLimit()
		{
			if(g_AttrAdditionLimit.Count == 0)
			{
				InitTable_AttrAdditionLimit();
			}
			
			return g_AttrAdditionLimit;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_AutoSearch> GetAutoSearchByID(int nKey)
		{
			if(g_AutoSearch.Count == 0)
			{
				InitTable_AutoSearch();
			}
			
			if(g_AutoSearch.ContainsKey(nKey))
			{
				// The stored list instance is handed back. Adding, removing or reordering rows
				// through it changes what GetAutoSearchByID(nKey, nIndex) finds at each position
				// afterwards.
				return g_AutoSearch[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_AutoSearch GetAutoSearchByID(int nKey, int nIndex)
		{
			if(g_AutoSearch.Count == 0)
			{
				InitTable_AutoSearch();
			}
			
			// This does the same as GetAutoSearchByID(nKey)[nIndex] with a bounds check. Both read
			// the same list, but this form returns null instead of throwing
			// ArgumentOutOfRangeException when nIndex is outside 0 to Count - 1.
			if(g_AutoSearch.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_AutoSearch[nKey].Count)
			{
				return g_AutoSearch[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_AutoSearch>> GetAutoSearch()
		{
			if(g_AutoSearch.Count == 0)
			{
				InitTable_AutoSearch();
			}
			
			// Callers get the live table, and iterating its keys is the way to find out which IDs
			// it holds.
			return g_AutoSearch;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_AvatarModel> GetAvatarModelByID(int nKey)
		{
			if(g_AvatarModel.Count == 0)
			{
				InitTable_AvatarModel();
			}
			
			if(g_AvatarModel.ContainsKey(nKey))
			{
				return g_AvatarModel[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_AvatarModel GetAvatarModelByID(int nKey, int nIndex)
		{
			if(g_AvatarModel.Count == 0)
			{
				InitTable_AvatarModel();
			}
			
			// An ID whose list is empty passes ContainsKey but fails nIndex < Count. Every
			// position, including 0, therefore returns null for it.
			if(g_AvatarModel.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_AvatarModel[nKey].Count)
			{
				return g_AvatarModel[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_AvatarModel>> GetAvatarModel()
		{
			if(g_AvatarModel.Count == 0)
			{
				InitTable_AvatarModel();
			}
			
			return g_AvatarModel;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BePowerFunction> GetBePowerFunctionByID(int nKey)
		{
			if(g_BePowerFunction.Count == 0)
			{
				InitTable_BePowerFunction();
			}
			
			// Keys get no range check, so zero and negative IDs are looked up like any other and
			// return rows only if the table stores them under those keys.
			if(g_BePowerFunction.ContainsKey(nKey))
			{
				return g_BePowerFunction[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BePowerFunction GetBePowerFunctionByID(int nKey, int nIndex)
		{
			if(g_BePowerFunction.Count == 0)
			{
				InitTable_BePowerFunction();
			}
			
			if(g_BePowerFunction.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BePowerFunction[nKey].Count)
			{
				return g_BePowerFunction[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BePowerFunction>> GetBePowerFunction()
		{
			if(g_BePowerFunction.Count == 0)
			{
				InitTable_BePowerFunction();
			}
			
			return g_BePowerFunction;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BePowerLevel> GetBePowerLevelByID(int nKey)
		{
			if(g_BePowerLevel.Count == 0)
			{
				InitTable_BePowerLevel();
			}
			
			if(g_BePowerLevel.ContainsKey(nKey))
			{
				return g_BePowerLevel[nKey];
			}
			
			// Callers can probe for optional IDs because a miss returns null instead of throwing.
			// Using the result without a null check raises NullReferenceException for an unknown
			// ID.
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BePowerLevel GetBePowerLevelByID(int nKey, int nIndex)
		{
			if(g_BePowerLevel.Count == 0)
			{
				InitTable_BePowerLevel();
			}
			
			// nIndex is a zero-based position in the ID's row list, not a second key. For example,
			// nIndex 1 selects the second row stored under nKey.
			if(g_BePowerLevel.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BePowerLevel[nKey].Count)
			{
				return g_BePowerLevel[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BePowerLevel>> GetBePowerLevel()
		{
			if(g_BePowerLevel.Count == 0)
			{
				InitTable_BePowerLevel();
			}
			
			return g_BePowerLevel;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BePowerRecommend> GetBePowerRecommendByID(int nKey)
		{
			if(g_BePowerRecommend.Count == 0)
			{
				InitTable_BePowerRecommend();
			}
			
			if(g_BePowerRecommend.ContainsKey(nKey))
			{
				return g_BePowerRecommend[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BePowerRecommend GetBePowerRecommendByID(int nKey, int nIndex)
		{
			if(g_BePowerRecommend.Count == 0)
			{
				InitTable_BePowerRecommend();
			}
			
			if(g_BePowerRecommend.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BePowerRecommend[nKey].Count)
			{
				return g_BePowerRecommend[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BePowerRecommend>> GetBePowerRecommend()
		{
			if(g_BePowerRecommend.Count == 0)
			{
				InitTable_BePowerRecommend();
			}
			
			// After the first non-empty load, each call returns the same dictionary instance, so
			// two results compared by reference are equal.
			return g_BePowerRecommend;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BigWoldPvPFinalHelpBuffInfo> GetBigWoldPvPFinalHelpBuffInfoByID(int nKey)
		{
			if(g_BigWoldPvPFinalHelpBuffInfo.Count == 0)
			{
				// This runs only while the dictionary is empty. Once any ID is present, no
				// accessor of this table calls the load again, and the rows from that load stay in
				// use.
				InitTable_BigWoldPvPFinalHelpBuffInfo();
			}
			
			if(g_BigWoldPvPFinalHelpBuffInfo.ContainsKey(nKey))
			{
				return g_BigWoldPvPFinalHelpBuffInfo[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BigWoldPvPFinalHelpBuffInfo GetBigWoldPvPFinalHelpBuffInfoByID(int nKey, int nIndex)
		{
			if(g_BigWoldPvPFinalHelpBuffInfo.Count == 0)
			{
				InitTable_BigWoldPvPFinalHelpBuffInfo();
			}
			
			if(g_BigWoldPvPFinalHelpBuffInfo.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BigWoldPvPFinalHelpBuffInfo[nKey].Count)
			{
				return g_BigWoldPvPFinalHelpBuffInfo[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> GetBigWoldPvPFinalHelpBuffInfo()
		{
			if(g_BigWoldPvPFinalHelpBuffInfo.Count == 0)
			{
				InitTable_BigWoldPvPFinalHelpBuffInfo();
			}
			
			return g_BigWoldPvPFinalHelpBuffInfo;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BigWorldPvPFinalAward> GetBigWorldPvPFinalAwardByID(int nKey)
		{
			if(g_BigWorldPvPFinalAward.Count == 0)
			{
				InitTable_BigWorldPvPFinalAward();
			}
			
			if(g_BigWorldPvPFinalAward.ContainsKey(nKey))
			{
				return g_BigWorldPvPFinalAward[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BigWorldPvPFinalAward GetBigWorldPvPFinalAwardByID(int nKey, int nIndex)
		{
			if(g_BigWorldPvPFinalAward.Count == 0)
			{
				InitTable_BigWorldPvPFinalAward();
			}
			
			// For example, if ID 10 maps to rows [A, B], then (10, 1) returns B, (10, 2) fails
			// nIndex < Count, and (11, 0) fails ContainsKey. Both misses return null.
			if(g_BigWorldPvPFinalAward.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BigWorldPvPFinalAward[nKey].Count)
			{
				return g_BigWorldPvPFinalAward[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BigWorldPvPFinalAward>> GetBigWorldPvPFinalAward()
		{
			if(g_BigWorldPvPFinalAward.Count == 0)
			{
				InitTable_BigWorldPvPFinalAward();
			}
			
			return g_BigWorldPvPFinalAward;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BigWorldPvPPreAward> GetBigWorldPvPPreAwardByID(int nKey)
		{
			if(g_BigWorldPvPPreAward.Count == 0)
			{
				InitTable_BigWorldPvPPreAward();
			}
			
			if(g_BigWorldPvPPreAward.ContainsKey(nKey))
			{
				// The list can hold several rows stored under the same ID. The two-argument
				// overload selects one of them by position.
				return g_BigWorldPvPPreAward[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BigWorldPvPPreAward GetBigWorldPvPPreAwardByID(int nKey, int nIndex)
		{
			if(g_BigWorldPvPPreAward.Count == 0)
			{
				InitTable_BigWorldPvPPreAward();
			}
			
			if(g_BigWorldPvPPreAward.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BigWorldPvPPreAward[nKey].Count)
			{
				return g_BigWorldPvPPreAward[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BigWorldPvPPreAward>> GetBigWorldPvPPreAward()
		{
			if(g_BigWorldPvPPreAward.Count == 0)
			{
				InitTable_BigWorldPvPPreAward();
			}
			
			return g_BigWorldPvPPreAward;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_BigWorldSceneBoss> GetBigWorldSceneBossByID(int nKey)
		{
			if(g_BigWorldSceneBoss.Count == 0)
			{
				InitTable_BigWorldSceneBoss();
			}
			
			if(g_BigWorldSceneBoss.ContainsKey(nKey))
			{
				return g_BigWorldSceneBoss[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_BigWorldSceneBoss GetBigWorldSceneBossByID(int nKey, int nIndex)
		{
			if(g_BigWorldSceneBoss.Count == 0)
			{
				InitTable_BigWorldSceneBoss();
			}
			
			if(g_BigWorldSceneBoss.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_BigWorldSceneBoss[nKey].Count)
			{
				return g_BigWorldSceneBoss[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_BigWorldSceneBoss>> GetBigWorldSceneBoss()
		{
			if(g_BigWorldSceneBoss.Count == 0)
			{
				InitTable_BigWorldSceneBoss();
			}
			
			// All three accessors read g_BigWorldSceneBoss, so one early call to this getter also
			// loads the table for the per-ID lookups.
			return g_BigWorldSceneBoss;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CameraRock> GetCameraRockByID(int nKey)
		{
			if(g_CameraRock.Count == 0)
			{
				InitTable_CameraRock();
			}
			
			if(g_CameraRock.ContainsKey(nKey))
			{
				return g_CameraRock[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CameraRock GetCameraRockByID(int nKey, int nIndex)
		{
			if(g_CameraRock.Count == 0)
			{
				InitTable_CameraRock();
			}
			
			if(g_CameraRock.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CameraRock[nKey].Count)
			{
				return g_CameraRock[nKey][nIndex];
			}
			
			// This is reached when the ID is missing or nIndex lies outside the list, so bad input
			// produces no exception here.
			return null;
		}
		
		public static Dictionary<int, List<Tab_CameraRock>> GetCameraRock()
		{
			if(g_CameraRock.Count == 0)
			{
				InitTable_CameraRock();
			}
			
			return g_CameraRock;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CharInteract> GetCharInteractByID(int nKey)
		{
			if(g_CharInteract.Count == 0)
			{
				// The load runs inside the first accessor call, so any exception thrown by
				// InitTable_CharInteract passes up to whoever called GetCharInteractByID.
				InitTable_CharInteract();
			}
			
			if(g_CharInteract.ContainsKey(nKey))
			{
				return g_CharInteract[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CharInteract GetCharInteractByID(int nKey, int nIndex)
		{
			if(g_CharInteract.Count == 0)
			{
				InitTable_CharInteract();
			}
			
			if(g_CharInteract.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CharInteract[nKey].Count)
			{
				return g_CharInteract[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CharInteract>> GetCharInteract()
		{
			if(g_CharInteract.Count == 0)
			{
				InitTable_CharInteract();
			}
			
			return g_CharInteract;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CharModel> GetCharModelByID(int nKey)
		{
			if(g_CharModel.Count == 0)
			{
				InitTable_CharModel();
			}
			
			if(g_CharModel.ContainsKey(nKey))
			{
				return g_CharModel[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CharModel GetCharModelByID(int nKey, int nIndex)
		{
			if(g_CharModel.Count == 0)
			{
				InitTable_CharModel();
			}
			
			if(g_CharModel.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CharModel[nKey].Count)
			{
				// Indexing first by key and then by position reads the same list that
				// GetCharModelByID(nKey) returns, so both overloads agree on row order.
				return g_CharModel[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CharModel>> GetCharModel()
		{
			if(g_CharModel.Count == 0)
			{
				InitTable_CharModel();
			}
			
			return g_CharModel;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CharModelPoint> GetCharModelPointByID(int nKey)
		{
			if(g_CharModelPoint.Count == 0)
			{
				InitTable_CharModelPoint();
			}
			
			if(g_CharModelPoint.ContainsKey(nKey))
			{
				return g_CharModelPoint[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CharModelPoint GetCharModelPointByID(int nKey, int nIndex)
		{
			if(g_CharModelPoint.Count == 0)
			{
				InitTable_CharModelPoint();
			}
			
			if(g_CharModelPoint.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CharModelPoint[nKey].Count)
			{
				return g_CharModelPoint[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CharModelPoint>> GetCharModelPoint()
		{
			if(g_CharModelPoint.Count == 0)
			{
				InitTable_CharModelPoint();
			}
			
			// Count on the returned dictionary counts distinct IDs, not rows. Adding up the Count
			// of each list gives the total number of rows.
			return g_CharModelPoint;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CharMount> GetCharMountByID(int nKey)
		{
			if(g_CharMount.Count == 0)
			{
				InitTable_CharMount();
			}
			
			if(g_CharMount.ContainsKey(nKey))
			{
				// Callers that sort or filter this list in place change the order seen by
				// GetCharMountByID(nKey, nIndex). Copying the list first keeps the table intact.
				return g_CharMount[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CharMount GetCharMountByID(int nKey, int nIndex)
		{
			if(g_CharMount.Count == 0)
			{
				InitTable_CharMount();
			}
			
			if(g_CharMount.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CharMount[nKey].Count)
			{
				return g_CharMount[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CharMount>> GetCharMount()
		{
			if(g_CharMount.Count == 0)
			{
				InitTable_CharMount();
			}
			
			return g_CharMount;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ChatEffect> GetChatEffectByID(int nKey)
		{
			if(g_ChatEffect.Count == 0)
			{
				InitTable_ChatEffect();
			}
			
			if(g_ChatEffect.ContainsKey(nKey))
			{
				return g_ChatEffect[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ChatEffect GetChatEffectByID(int nKey, int nIndex)
		{
			if(g_ChatEffect.Count == 0)
			{
				InitTable_ChatEffect();
			}
			
			// Without the nIndex >= 0 test, a negative position would still pass nIndex < Count,
			// and the list indexer would then throw ArgumentOutOfRangeException.
			if(g_ChatEffect.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ChatEffect[nKey].Count)
			{
				return g_ChatEffect[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ChatEffect>> GetChatEffect()
		{
			if(g_ChatEffect.Count == 0)
			{
				InitTable_ChatEffect();
			}
			
			return g_ChatEffect;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ChatLinkPath> GetChatLinkPathByID(int nKey)
		{
			if(g_ChatLinkPath.Count == 0)
			{
				InitTable_ChatLinkPath();
			}
			
			if(g_ChatLinkPath.ContainsKey(nKey))
			{
				return g_ChatLinkPath[nKey];
			}
			
			// Null is also the result for every ID when the load produced no rows, because
			// ContainsKey then fails for all of them.
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ChatLinkPath GetChatLinkPathByID(int nKey, int nIndex)
		{
			if(g_ChatLinkPath.Count == 0)
			{
				InitTable_ChatLinkPath();
			}
			
			if(g_ChatLinkPath.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ChatLinkPath[nKey].Count)
			{
				return g_ChatLinkPath[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ChatLinkPath>> GetChatLinkPath()
		{
			if(g_ChatLinkPath.Count == 0)
			{
				InitTable_ChatLinkPath();
			}
			
			return g_ChatLinkPath;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ChatRoomGift> GetChatRoomGiftByID(int nKey)
		{
			if(g_ChatRoomGift.Count == 0)
			{
				InitTable_ChatRoomGift();
			}
			
			if(g_ChatRoomGift.ContainsKey(nKey))
			{
				return g_ChatRoomGift[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ChatRoomGift GetChatRoomGiftByID(int nKey, int nIndex)
		{
			if(g_ChatRoomGift.Count == 0)
			{
				InitTable_ChatRoomGift();
			}
			
			if(g_ChatRoomGift.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ChatRoomGift[nKey].Count)
			{
				return g_ChatRoomGift[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ChatRoomGift>> GetChatRoomGift()
		{
			if(g_ChatRoomGift.Count == 0)
			{
				InitTable_ChatRoomGift();
			}
			
			// Once the table is populated, these accessors never reload it, so they keep serving
			// the rows from the first load.
			return g_ChatRoomGift;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ChatRoomInfo> GetChatRoomInfoByID(int nKey)
		{
			if(g_ChatRoomInfo.Count == 0)
			{
				InitTable_ChatRoomInfo();
			}
			
			if(g_ChatRoomInfo.ContainsKey(nKey))
			{
				// The caller receives the list held in g_ChatRoomInfo, not a snapshot, so changes
				// made through it affect every later ChatRoomInfo lookup.
				return g_ChatRoomInfo[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ChatRoomInfo GetChatRoomInfoByID(int nKey, int nIndex)
		{
			if(g_ChatRoomInfo.Count == 0)
			{
				InitTable_ChatRoomInfo();
			}
			
			if(g_ChatRoomInfo.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ChatRoomInfo[nKey].Count)
			{
				return g_ChatRoomInfo[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ChatRoomInfo>> GetChatRoomInfo()
		{
			if(g_ChatRoomInfo.Count == 0)
			{
				InitTable_ChatRoomInfo();
			}
			
			return g_ChatRoomInfo;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ChinaProvinceAndCity> GetChinaProvinceAndCityByID(int nKey)
		{
			if(g_ChinaProvinceAndCity.Count == 0)
			{
				InitTable_ChinaProvinceAndCity();
			}
			
			if(g_ChinaProvinceAndCity.ContainsKey(nKey))
			{
				return g_ChinaProvinceAndCity[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ChinaProvinceAndCity GetChinaProvinceAndCityByID(int nKey, int nIndex)
		{
			if(g_ChinaProvinceAndCity.Count == 0)
			{
				InitTable_ChinaProvinceAndCity();
			}
			
			// For example, a key with one row accepts only nIndex 0. Any other position, or a key
			// that is not stored, returns null without touching the list.
			if(g_ChinaProvinceAndCity.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ChinaProvinceAndCity[nKey].Count)
			{
				return g_ChinaProvinceAndCity[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ChinaProvinceAndCity>> GetChinaProvinceAndCity()
		{
			if(g_ChinaProvinceAndCity.Count == 0)
			{
				InitTable_ChinaProvinceAndCity();
			}
			
			return g_ChinaProvinceAndCity;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ChuanGong> GetChuanGongByID(int nKey)
		{
			if(g_ChuanGong.Count == 0)
			{
				// Each table loads separately. Loading ChuanGong here leaves every other table
				// empty until one of its own accessors is called.
				InitTable_ChuanGong();
			}
			
			if(g_ChuanGong.ContainsKey(nKey))
			{
				return g_ChuanGong[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ChuanGong GetChuanGongByID(int nKey, int nIndex)
		{
			if(g_ChuanGong.Count == 0)
			{
				InitTable_ChuanGong();
			}
			
			if(g_ChuanGong.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ChuanGong[nKey].Count)
			{
				return g_ChuanGong[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ChuanGong>> GetChuanGong()
		{
			if(g_ChuanGong.Count == 0)
			{
				InitTable_ChuanGong();
			}
			
			return g_ChuanGong;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_ClientHitInfo> GetClientHitInfoByID(int nKey)
		{
			if(g_ClientHitInfo.Count == 0)
			{
				InitTable_ClientHitInfo();
			}
			
			if(g_ClientHitInfo.ContainsKey(nKey))
			{
				return g_ClientHitInfo[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_ClientHitInfo GetClientHitInfoByID(int nKey, int nIndex)
		{
			if(g_ClientHitInfo.Count == 0)
			{
				InitTable_ClientHitInfo();
			}
			
			if(g_ClientHitInfo.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_ClientHitInfo[nKey].Count)
			{
				return g_ClientHitInfo[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_ClientHitInfo>> GetClientHitInfo()
		{
			if(g_ClientHitInfo.Count == 0)
			{
				InitTable_ClientHitInfo();
			}
			
			// Code that needs every ClientHitInfo row should iterate this dictionary. The per-ID
			// accessors only reach IDs the caller already knows.
			return g_ClientHitInfo;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_Collect> GetCollectByID(int nKey)
		{
			if(g_Collect.Count == 0)
			{
				InitTable_Collect();
			}
			
			if(g_Collect.ContainsKey(nKey))
			{
				// A hit costs two hash lookups, one in ContainsKey and one in the indexer. Both
				// use the same nKey, so they agree unless the dictionary changes between them.
				return g_Collect[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_Collect GetCollectByID(int nKey, int nIndex)
		{
			if(g_Collect.Count == 0)
			{
				InitTable_Collect();
			}
			
			if(g_Collect.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_Collect[nKey].Count)
			{
				return g_Collect[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_Collect>> GetCollect()
		{
			if(g_Collect.Count == 0)
			{
				InitTable_Collect();
			}
			
			return g_Collect;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CollectBox> GetCollectBoxByID(int nKey)
		{
			if(g_CollectBox.Count == 0)
			{
				InitTable_CollectBox();
			}
			
			if(g_CollectBox.ContainsKey(nKey))
			{
				return g_CollectBox[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CollectBox GetCollectBoxByID(int nKey, int nIndex)
		{
			if(g_CollectBox.Count == 0)
			{
				InitTable_CollectBox();
			}
			
			// The index check uses the list's Count at call time, so rows added earlier through
			// the list returned by GetCollectBoxByID are reachable here.
			if(g_CollectBox.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CollectBox[nKey].Count)
			{
				return g_CollectBox[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CollectBox>> GetCollectBox()
		{
			if(g_CollectBox.Count == 0)
			{
				InitTable_CollectBox();
			}
			
			return g_CollectBox;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CollectSkill> GetCollectSkillByID(int nKey)
		{
			if(g_CollectSkill.Count == 0)
			{
				InitTable_CollectSkill();
			}
			
			if(g_CollectSkill.ContainsKey(nKey))
			{
				return g_CollectSkill[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CollectSkill GetCollectSkillByID(int nKey, int nIndex)
		{
			if(g_CollectSkill.Count == 0)
			{
				InitTable_CollectSkill();
			}
			
			if(g_CollectSkill.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CollectSkill[nKey].Count)
			{
				return g_CollectSkill[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// An ID appears in this dictionary only if the load stored it. Looping over its keys will
		/// not show IDs that GetCollectSkillByID would miss.
		/// </summary>
		public static Dictionary<int, List<Tab_CollectSkill>> GetCollectSkill()
		{
			if(g_CollectSkill.Count == 0)
			{
				InitTable_CollectSkill();
			}
			
			return g_CollectSkill;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CommonItem> GetCommonItemByID(int nKey)
		{
			if(g_CommonItem.Count == 0)
			{
				InitTable_CommonItem();
			}
			
			// An empty list cannot be told apart from a missing ID by the null check alone, so
			// callers that need a row should also check Count.
			if(g_CommonItem.ContainsKey(nKey))
			{
				return g_CommonItem[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CommonItem GetCommonItemByID(int nKey, int nIndex)
		{
			if(g_CommonItem.Count == 0)
			{
				InitTable_CommonItem();
			}
			
			if(g_CommonItem.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CommonItem[nKey].Count)
			{
				return g_CommonItem[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CommonItem>> GetCommonItem()
		{
			if(g_CommonItem.Count == 0)
			{
				InitTable_CommonItem();
			}
			
			return g_CommonItem;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CoolDownTimeInfo> GetCoolDownTimeInfoByID(int nKey)
		{
			if(g_CoolDownTimeInfo.Count == 0)
			{
				InitTable_CoolDownTimeInfo();
			}
			
			if(g_CoolDownTimeInfo.ContainsKey(nKey))
			{
				return g_CoolDownTimeInfo[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CoolDownTimeInfo GetCoolDownTimeInfoByID(int nKey, int nIndex)
		{
			if(g_CoolDownTimeInfo.Count == 0)
			{
				InitTable_CoolDownTimeInfo();
			}
			
			// This returns the same row that the one-argument overload's list holds at that
			// position. Only the out-of-range and unknown-ID cases differ: null here, an exception
			// or null there.
			if(g_CoolDownTimeInfo.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CoolDownTimeInfo[nKey].Count)
			{
				return g_CoolDownTimeInfo[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CoolDownTimeInfo>> GetCoolDownTimeInfo()
		{
			if(g_CoolDownTimeInfo.Count == 0)
			{
				InitTable_CoolDownTimeInfo();
			}
			
			return g_CoolDownTimeInfo;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CopyScene> GetCopySceneByID(int nKey)
		{
			// This is the entry point of the CopyScene table's lazy load. The two accessors that
			// follow repeat the check, so their order of use does not matter.
			if(g_CopyScene.Count == 0)
			{
				InitTable_CopyScene();
			}
			
			if(g_CopyScene.ContainsKey(nKey))
			{
				return g_CopyScene[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CopyScene GetCopySceneByID(int nKey, int nIndex)
		{
			if(g_CopyScene.Count == 0)
			{
				InitTable_CopyScene();
			}
			
			if(g_CopyScene.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CopyScene[nKey].Count)
			{
				return g_CopyScene[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CopyScene>> GetCopyScene()
		{
			if(g_CopyScene.Count == 0)
			{
				InitTable_CopyScene();
			}
			
			return g_CopyScene;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CopySceneBonus> GetCopySceneBonusByID(int nKey)
		{
			if(g_CopySceneBonus.Count == 0)
			{
				InitTable_CopySceneBonus();
			}
			
			if(g_CopySceneBonus.ContainsKey(nKey))
			{
				return g_CopySceneBonus[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CopySceneBonus GetCopySceneBonusByID(int nKey, int nIndex)
		{
			if(g_CopySceneBonus.Count == 0)
			{
				InitTable_CopySceneBonus();
			}
			
			if(g_CopySceneBonus.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CopySceneBonus[nKey].Count)
			{
				// A valid key with position Count - 1 returns the last row. Position Count fails
				// nIndex < Count and returns null.
				return g_CopySceneBonus[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CopySceneBonus>> GetCopySceneBonus()
		{
			if(g_CopySceneBonus.Count == 0)
			{
				InitTable_CopySceneBonus();
			}
			
			return g_CopySceneBonus;
		}
		
		
		//获得指定ID的数据列表
		
		public static List<Tab_CopySceneCombat> GetCopySceneCombatByID(int nKey)
		{
			if(g_CopySceneCombat.Count == 0)
			{
				// The check runs before ContainsKey, so the first lookup for any CopySceneCombat
				// ID sees the loaded table rather than an empty one.
				InitTable_CopySceneCombat();
			}
			
			if(g_CopySceneCombat.ContainsKey(nKey))
			{
				return g_CopySceneCombat[nKey];
			}
			
			return null;
		}
		
		
		//获得指定ID的数据列表中的某一项
		
		public static Tab_CopySceneCombat GetCopySceneCombatByID(int nKey, int nIndex)
		{
			if(g_CopySceneCombat.Count == 0)
			{
				InitTable_CopySceneCombat();
			}
			
			// Both bounds are checked against the list stored under nKey. For a three-row list,
			// positions 0 to 2 succeed and any other value returns null.
			if(g_CopySceneCombat.ContainsKey(nKey)
				&& nIndex >= 0 && nIndex < g_CopySceneCombat[nKey].Count)
			{
				return g_CopySceneCombat[nKey][nIndex];
			}
			
			return null;
		}
		
		public static Dictionary<int, List<Tab_CopySceneCombat>> GetCopySceneCombat()
		{
			if(g_CopySceneCombat.Count == 0)
			{
				InitTable_CopySceneCombat();
			}
			
			// This hands out the shared dictionary that both GetCopySceneCombatByID overloads
			// read, so changes to it change their results.
			return g_CopySceneCombat;
		}
    };
};
