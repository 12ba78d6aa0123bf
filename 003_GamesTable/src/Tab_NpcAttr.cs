/*
 * Holds one row of the NpcAttr table and builds rows from text, reading 62 of each row's 63
 * columns into integers, floats, strings and four small arrays. LoadTable hands SerializableTable
 * to TableManager.ReaderPList, which calls it with each row's split columns and a key.
 * SerializableTable rejects rows of the wrong width, converts every column it reads into a new
 * instance and appends that instance to the list stored under the key in the caller's dictionary.
 * Once built, an instance is only read: plain values through properties, and arrays through count
 * and by-index methods that return -1 for an out-of-range index.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	/// <summary>
	/// DataRow for table NpcAttr
	/// </summary>

	[Serializable]
	public class Tab_NpcAttr
	{
		#region Private member
		
		/// <summary>
		/// Column positions: ID_ID is 0 and ID_NAME is pinned to 2, so column 1 is never read. The
		/// rest count up one by one to ID_ISLOGDROPINFO at 62, making MAX_RECORD 63. Inserting an
		/// entry shifts every later index and raises the required row width by one.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_NAME = 2,
			ID_TITLE,
			ID_NPCTYPE,
			ID_LEVEL,
			ID_ATTACKDISTYPE,
			ID_SKILLSTRATEGYINDEX,
			ID_COMBATATTRINDEX,
			ID_ATTACKINTERVALTIME,
			ID_FORCEID,
			ID_PATHRADIUS,
			ID_ALERTRADIUS,
			ID_ISRANBDMOVE,
			ID_RANDMOVEDIS,
			ID_CORPSETIME,
			ID_REVIVETIME,
			ID_REVIVERATE,
			ID_REVIVETIMEBEGIN_01,
			ID_REVIVETIMEEND_01,
			ID_REVIVETIMEBEGIN_02,
			ID_REVIVETIMEEND_02,
			ID_DIALOGID,
			ID_DIALOGRADIUS,
			ID_DROPITEMNORMALID,
			ID_FIRSTDROPITEMNORMALID,
			ID_DROPITEMCOPYID,
			ID_ISATTACKFLY,
			ID_BELONGTYPE,
			ID_ISIMMUNEJT,
			ID_COMBATNPC,
			ID_MISSIONNPCFLAG,
			ID_EXP,
			ID_EXPFACTOR,
			ID_ENHANCEID1,
			ID_ENHANCEID2,
			ID_ENHANCEID3,
			ID_ENHANCEID4,
			ID_ENHANCEID5,
			ID_ENHANCEID6,
			ID_SILVERCOINMIN,
			ID_SILVERCOINMAX,
			ID_SILVERCOINFACTOR,
			ID_GOLDCOINRATE,
			ID_GOLDCOINDROP,
			ID_GOLDCOINFACTOR,
			ID_NPCPAOPAOID,
			ID_ISCANBECLIENTSEL,
			ID_ISNOALEVELREDUC,
			ID_ISNOPERNOCTATION,
			ID_ISDISABLEFACETO,
			ID_ISCANCATCH,
			ID_CATCHFELLOWID,
			ID_HUNTCOLLECTID,
			ID_ISCLEANLEAVECOMBAT,
			ID_BORNANIMID,
			ID_BORNANIMTIME,
			ID_SCRIPTID,
			ID_FINALATTACKDROP,
			ID_IMPACTID_01,
			ID_IMPACTID_02,
			ID_ISDISCARESERVERLEVEL,
			ID_ISLOGDROPINFO,
			MAX_RECORD,
		};
		
		/// <summary>
		/// Read from column 0 as an int. The dictionary key that groups this row is supplied
		/// separately by the caller and does not depend on this value.
		/// </summary>
		private int m_Id;
		private string m_Name;
		private string m_Title;
		private int m_NpcType;
		private int m_Level;
		private int m_AttackDisType;
		private int m_SkillstrategyIndex;
		private int m_CombatAttrIndex;
		private int m_AttackIntervalTime;
		private int m_ForceId;
		/// <summary>
		/// PathRadius, AlertRadius, RandMoveDis, ReviveRate, DialogRadius, SilverCoinFactor,
		/// GoldCoinRate and GoldCoinFactor are floats, parsed with TableManager.ConvertToSingle
		/// rather than ConvertToInt32.
		/// </summary>
		private float m_PathRadius;
		private float m_AlertRadius;
		private int m_IsRanbdMove;
		private float m_RandMoveDis;
		private int m_CorpseTime;
		private int m_ReviveTime;
		private float m_ReviveRate;
		/// <summary>
		/// ReviveTimeBegin and ReviveTimeEnd are paired by index. Slot 0 of each comes from columns
		/// 18 and 19, and slot 1 from columns 20 and 21, so the same index in both arrays reads one
		/// neighbouring begin/end column pair.
		/// </summary>
		private int[] m_ReviveTimeBegin = new int[2];
		private int[] m_ReviveTimeEnd = new int[2];
		private int m_DialogID;
		private float m_DialogRadius;
		private int m_DropItemNormalId;
		private int m_FirstDropItemNormalId;
		private int m_DropItemCopyId;
		private int m_IsAttackFly;
		private int m_BelongType;
		private int m_IsImmuneJT;
		private int m_CombatNPC;
		private int m_MissionNpcFlag;
		private int m_Exp;
		private int m_ExpFactor;
		/// <summary>
		/// Six slots filled from the consecutive columns 34 to 39, with ENHANCEID1 going into index
		/// 0 through ENHANCEID6 into index 5.
		/// </summary>
		private int[] m_EnhanceID = new int[6];
		private int m_SilverCoinMin;
		private int m_SilverCoinMax;
		private float m_SilverCoinFactor;
		private float m_GoldCoinRate;
		private int m_GoldCoinDrop;
		private float m_GoldCoinFactor;
		private int m_NpcPaoPaoId;
		private int m_IsCanBeClientSel;
		private int m_IsNoALevelReduc;
		private int m_IsNoPernoctation;
		private int m_IsDisableFaceto;
		private int m_IsCanCatch;
		private int m_CatchFellowId;
		private int m_HuntCollectId;
		private int m_IsCleanLeaveCombat;
		private int m_BornAnimId;
		private int m_BornAnimTime;
		private int m_ScriptID;
		private int m_FinalAttackDrop;
		/// <summary>
		/// Two slots filled from columns 59 and 60.
		/// </summary>
		private int[] m_ImpactId = new int[2];
		private int m_IsDiscareServerLevel;
		private int m_IsLogDropInfo;
		#endregion
		
		#region Public member
		
		private const string TAB_FILE_DATA = "Table/NpcAttr.txt";
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public float AlertRadius
		{
			get { return m_AlertRadius;  }
		}
		
		public int AttackDisType
		{
			get { return m_AttackDisType;  }
		}
		
		public int AttackIntervalTime
		{
			get { return m_AttackIntervalTime;  }
		}
		
		public int BelongType
		{
			get { return m_BelongType;  }
		}
		
		public int BornAnimId
		{
			get { return m_BornAnimId;  }
		}
		
		public int BornAnimTime
		{
			get { return m_BornAnimTime;  }
		}
		
		public int CatchFellowId
		{
			get { return m_CatchFellowId;  }
		}
		
		public int CombatAttrIndex
		{
			get { return m_CombatAttrIndex;  }
		}
		
		public int CombatNPC
		{
			get { return m_CombatNPC;  }
		}
		
		public int CorpseTime
		{
			get { return m_CorpseTime;  }
		}
		
		public int DialogID
		{
			get { return m_DialogID;  }
		}
		
		public float DialogRadius
		{
			get { return m_DialogRadius;  }
		}
		
		public int DropItemCopyId
		{
			get { return m_DropItemCopyId;  }
		}
		
		public int DropItemNormalId
		{
			get { return m_DropItemNormalId;  }
		}
		
		/// <summary>
		/// Returns the fixed length of m_EnhanceID, so callers can loop over 0..5 with
		/// GetEnhanceIDbyIndex without leaving the valid range.
		/// </summary>
		public int getEnhanceIDCount()
		{
			return 6;
		}
		
		/// <summary>
		/// An index outside 0..5, such as 6 or -1, returns -1 instead of throwing. A table value of
		/// -1 reads the same, so a result of -1 does not show whether the index was valid.
		/// </summary>
		public int GetEnhanceIDbyIndex(int idx)
		{
			if( idx>=0 && idx<6)
			{
				return m_EnhanceID[idx];
			}
			return -1;
		}
		
		public int Exp
		{
			get { return m_Exp;  }
		}
		
		public int ExpFactor
		{
			get { return m_ExpFactor;  }
		}
		
		public int FinalAttackDrop
		{
			get { return m_FinalAttackDrop;  }
		}
		
		public int FirstDropItemNormalId
		{
			get { return m_FirstDropItemNormalId;  }
		}
		
		public int ForceId
		{
			get { return m_ForceId;  }
		}
		
		public int GoldCoinDrop
		{
			get { return m_GoldCoinDrop;  }
		}
		
		public float GoldCoinFactor
		{
			get { return m_GoldCoinFactor;  }
		}
		
		public float GoldCoinRate
		{
			get { return m_GoldCoinRate;  }
		}
		
		public int HuntCollectId
		{
			get { return m_HuntCollectId;  }
		}
		
		public int Id
		{
			get { return m_Id;  }
		}
		
		/// <summary>
		/// Fixed at 2 to match m_ImpactId; GetImpactIdbyIndex returns -1 for any other index.
		/// </summary>
		public int getImpactIdCount()
		{
			return 2;
		}
		
		public int GetImpactIdbyIndex(int idx)
		{
			if( idx>=0 && idx<2)
			{
				return m_ImpactId[idx];
			}
			return -1;
		}
		
		public int IsAttackFly
		{
			get { return m_IsAttackFly;  }
		}
		
		public int IsCanBeClientSel
		{
			get { return m_IsCanBeClientSel;  }
		}
		
		public int IsCanCatch
		{
			get { return m_IsCanCatch;  }
		}
		
		public int IsCleanLeaveCombat
		{
			get { return m_IsCleanLeaveCombat;  }
		}
		
		public int IsDisableFaceto
		{
			get { return m_IsDisableFaceto;  }
		}
		
		public int IsDiscareServerLevel
		{
			get { return m_IsDiscareServerLevel;  }
		}
		
		public int IsImmuneJT
		{
			get { return m_IsImmuneJT;  }
		}
		
		public int IsLogDropInfo
		{
			get { return m_IsLogDropInfo;  }
		}
		
		public int IsNoALevelReduc
		{
			get { return m_IsNoALevelReduc;  }
		}
		
		public int IsNoPernoctation
		{
			get { return m_IsNoPernoctation;  }
		}
		
		public int IsRanbdMove
		{
			get { return m_IsRanbdMove;  }
		}
		
		public int Level
		{
			get { return m_Level;  }
		}
		
		public int MissionNpcFlag
		{
			get { return m_MissionNpcFlag;  }
		}
		
		public string Name
		{
			get { return m_Name;  }
		}
		
		public int NpcPaoPaoId
		{
			get { return m_NpcPaoPaoId;  }
		}
		
		public int NpcType
		{
			get { return m_NpcType;  }
		}
		
		public float PathRadius
		{
			get { return m_PathRadius;  }
		}
		
		public float RandMoveDis
		{
			get { return m_RandMoveDis;  }
		}
		
		public float ReviveRate
		{
			get { return m_ReviveRate;  }
		}
		
		public int ReviveTime
		{
			get { return m_ReviveTime;  }
		}
		
		/// <summary>
		/// Reports 2, the length shared by the begin and end arrays. A caller walking the begin
		/// array with this count can use the same index on GetReviveTimeEndbyIndex to get the
		/// paired end column.
		/// </summary>
		public int getReviveTimeBeginCount()
		{
			return 2;
		}
		
		/// <summary>
		/// Index 0 yields column 18 and index 1 yields column 20; any other index yields -1.
		/// </summary>
		public int GetReviveTimeBeginbyIndex(int idx)
		{
			if( idx>=0 && idx<2)
			{
				return m_ReviveTimeBegin[idx];
			}
			return -1;
		}
		
		public int getReviveTimeEndCount()
		{
			return 2;
		}
		
		/// <summary>
		/// Index 0 yields column 19 and index 1 yields column 21; any other index yields -1.
		/// </summary>
		public int GetReviveTimeEndbyIndex(int idx)
		{
			if( idx>=0 && idx<2)
			{
				return m_ReviveTimeEnd[idx];
			}
			return -1;
		}
		
		public int ScriptID
		{
			get { return m_ScriptID;  }
		}
		
		public float SilverCoinFactor
		{
			get { return m_SilverCoinFactor;  }
		}
		
		public int SilverCoinMax
		{
			get { return m_SilverCoinMax;  }
		}
		
		public int SilverCoinMin
		{
			get { return m_SilverCoinMin;  }
		}
		
		public int SkillstrategyIndex
		{
			get { return m_SkillstrategyIndex;  }
		}
		
		public string Title
		{
			get { return m_Title;  }
		}
		
		#endregion
		#region TableUtil
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object> > _hash)
		{
			//传入数据与定义的字段数不符则报错
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				// With 63 defined columns, a row of 62 or 64 fields is rejected here before any
				// conversion, so no half-filled instance reaches the dictionary.
				throw TableException.ErrorReader(
				"Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}

			// Assignments run in alphabetical order of the property names, not column order. Each
			// one reads its own column through the enum, so their order has no effect on the
			// result.
			Tab_NpcAttr _inst = new Tab_NpcAttr();
			_inst.m_AlertRadius = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ALERTRADIUS]);
			_inst.m_AttackDisType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKDISTYPE]);
			_inst.m_AttackIntervalTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKINTERVALTIME]);
			_inst.m_BelongType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BELONGTYPE]);
			_inst.m_BornAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BORNANIMID]);
			_inst.m_BornAnimTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BORNANIMTIME]);
			_inst.m_CatchFellowId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CATCHFELLOWID]);
			_inst.m_CombatAttrIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATATTRINDEX]);
			_inst.m_CombatNPC = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATNPC]);
			_inst.m_CorpseTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CORPSETIME]);
			_inst.m_DialogID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIALOGID]);
			_inst.m_DialogRadius = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DIALOGRADIUS]);
			_inst.m_DropItemCopyId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPITEMCOPYID]);
			_inst.m_DropItemNormalId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPITEMNORMALID]);
			// EnhanceID slots map one to one onto consecutive columns: index n takes column 34 +
			// n, so index 2 takes column 36.
			_inst.m_EnhanceID[0] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_ENHANCEID1]);
			_inst.m_EnhanceID[1] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_ENHANCEID2]);
			_inst.m_EnhanceID[2] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_ENHANCEID3]);
			_inst.m_EnhanceID[3] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_ENHANCEID4]);
			_inst.m_EnhanceID[4] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_ENHANCEID5]);
			_inst.m_EnhanceID[5] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_ENHANCEID6]);
			_inst.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
			_inst.m_ExpFactor = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXPFACTOR]);
			_inst.m_FinalAttackDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FINALATTACKDROP]);
			_inst.m_FirstDropItemNormalId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDROPITEMNORMALID]);
			_inst.m_ForceId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORCEID]);
			_inst.m_GoldCoinDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOLDCOINDROP]);
			_inst.m_GoldCoinFactor = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GOLDCOINFACTOR]);
			_inst.m_GoldCoinRate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GOLDCOINRATE]);
			_inst.m_HuntCollectId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HUNTCOLLECTID]);
			// m_Id is parsed from column 0 but plays no part in choosing the dictionary list
			// below.
			_inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Impact ids from columns 59 and 60 land in slots 0 and 1.
			_inst.m_ImpactId[0] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_IMPACTID_01]);
			_inst.m_ImpactId[1] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_IMPACTID_02]);
			_inst.m_IsAttackFly = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISATTACKFLY]);
			_inst.m_IsCanBeClientSel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANBECLIENTSEL]);
			_inst.m_IsCanCatch = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANCATCH]);
			_inst.m_IsCleanLeaveCombat = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCLEANLEAVECOMBAT]);
			_inst.m_IsDisableFaceto = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISDISABLEFACETO]);
			_inst.m_IsDiscareServerLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISDISCARESERVERLEVEL]);
			_inst.m_IsImmuneJT = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISIMMUNEJT]);
			_inst.m_IsLogDropInfo = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISLOGDROPINFO]);
			_inst.m_IsNoALevelReduc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISNOALEVELREDUC]);
			_inst.m_IsNoPernoctation = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISNOPERNOCTATION]);
			_inst.m_IsRanbdMove = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISRANBDMOVE]);
			_inst.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
			_inst.m_MissionNpcFlag = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONNPCFLAG]);
			// Name and Title are kept as the raw column text, without conversion.
			_inst.m_Name = (valuesList[(int)_ID.ID_NAME]);
			_inst.m_NpcPaoPaoId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCPAOPAOID]);
			_inst.m_NpcType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCTYPE]);
			_inst.m_PathRadius = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PATHRADIUS]);
			_inst.m_RandMoveDis = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RANDMOVEDIS]);
			_inst.m_ReviveRate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_REVIVERATE]);
			_inst.m_ReviveTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REVIVETIME]);
			// Begin columns are the even ones, 18 and 20, and end columns the odd ones, 19 and 21,
			// interleaved in the file.
			_inst.m_ReviveTimeBegin[0] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_REVIVETIMEBEGIN_01]);
			_inst.m_ReviveTimeBegin[1] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_REVIVETIMEBEGIN_02]);
			_inst.m_ReviveTimeEnd[0] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_REVIVETIMEEND_01]);
			_inst.m_ReviveTimeEnd[1] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_REVIVETIMEEND_02]);
			_inst.m_ScriptID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCRIPTID]);
			_inst.m_SilverCoinFactor = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SILVERCOINFACTOR]);
			_inst.m_SilverCoinMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOINMAX]);
			_inst.m_SilverCoinMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOINMIN]);
			_inst.m_SkillstrategyIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLSTRATEGYINDEX]);
			_inst.m_Title = (valuesList[(int)_ID.ID_TITLE]);
			// The list is keyed by the caller's skey, not by m_Id. A repeated key appends this row
			// after the earlier ones rather than replacing them, and a new key starts a
			// one-element list.
			if(_hash.ContainsKey(skey))
			{
				List<object> old = _hash[skey];
				old.Add(_inst);
			}
			else
			{
				List<object> _list = new List<object>();
				_list.Add(_inst);
				_hash.Add(skey,_list); 
			} 
		}
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			// ReaderPList drives SerializableTable over the file and fills _tab in place. A false
			// result is raised as an exception, so true is the only value this method returns.
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		#endregion
	};
}
