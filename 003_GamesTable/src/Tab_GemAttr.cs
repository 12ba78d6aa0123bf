/*
 * Holds one row of the gem attribute table read from Table/GemAttr.txt: a name, an icon string,
 * four priority values and a long list of integer stats. LoadTable gives the file path and
 * SerializableTable to TableManager.ReaderPList, along with the caller's dictionary.
 * SerializableTable takes one row's string fields and a key. It checks the field count against the
 * column enum, converts each column into the matching private field, and appends the new instance
 * to the list stored under that key. Instances are read-only after loading; the priorities are
 * kept in one array and read by index.
 */
using System;
using System.Collections.Generic;
namespace Games.Table 
{
 	[System.Serializable]
    public class Tab_GemAttr
    {
        // ReSharper disable once InconsistentNaming
        enum _ID 
        { 
            /// <summary>
            /// INVLAID_INDEX is not read by any code in this class.
            /// </summary>
            INVLAID_INDEX   = -1 ,
            /// <summary>
            /// Each value is the zero-based position of a field within a row's string array.
            /// </summary>
            ID_ID  =  0	, 
   			/// <summary>
   			/// Column 1 has no entry, so whatever a row holds there is never read into a field.
   			/// </summary>
   			ID_NAME  =  2	, 
   			ID_LEVEL  =  3	, 
   			ID_LITTLEICON  =  4	, 
   			ID_BASECLASS  =  5	, 
   			ID_ATTRCLASS  =  6	, 
   			/// <summary>
   			/// The four priority columns sit next to each other, 7 to 10, which getPriorityCount
   			/// and GetPrioritybyIndex rely on to get the count 4 from the first and last values.
   			/// </summary>
   			ID_PRIORITY1  =  7	, 
   			ID_PRIORITY2  =  8	, 
   			ID_PRIORITY3  =  9	, 
   			ID_PRIORITY4  =  10	, 
   			ID_MAXHP  =  11	, 
   			ID_MAXMP  =  12	, 
   			ID_MAXXP  =  13	, 
   			ID_HPRECOVER  =  14	, 
   			ID_MPRECOVER  =  15	, 
   			ID_ATTACK  =  16	, 
   			ID_DEFENSE  =  17	, 
   			ID_HIT  =  18	, 
   			ID_DODGE  =  19	, 
   			ID_CRITICAL  =  20	, 
   			ID_DECRITICAL  =  21	, 
   			ID_CRITDAMAGEADD  =  22	, 
   			ID_CRITDAMAGEDEC  =  23	, 
   			ID_DAMAGEINCVALUE  =  24	, 
   			ID_DAMAGEDECVALUE  =  25	, 
   			ID_ATTACKSPEED  =  26	, 
   			ID_MOVESPEED  =  27	, 
   			ID_DIZZYATTACK  =  28	, 
   			ID_CHARMATTACK  =  29	, 
   			ID_LETHARGYATTACK  =  30	, 
   			ID_HALTATTACK  =  31	, 
   			ID_WEAKATTACK  =  32	, 
   			ID_DIZZYDEF  =  33	, 
   			ID_CHARMDEF  =  34	, 
   			ID_LETHARGYDEF  =  35	, 
   			ID_HALTDEF  =  36	, 
   			ID_WEAKDEF  =  37	, 
   			ID_ALLDEBUFFATTACK  =  38	, 
   			ID_ALLDEBUFFDEF  =  39	, 
   			ID_EFFECTID  =  40	, 
   			ID_SPLITNUM  =  41	, 
   			/// <summary>
   			/// Takes the value one past the last column, 42 here, and is the exact field count
   			/// SerializableTable requires for every row.
   			/// </summary>
   			MAX_RECORD 	, 
        }; 		

    	/// <summary>
    	/// Path handed to TableManager.ReaderPList by LoadTable and used in both error messages.
    	/// </summary>
    	const string TAB_FILE_DATA = "Table/GemAttr.txt";
		
   		private Int32 	m_Id ;
   		private String 	m_Name ;
   		private Int32 	m_Level ;
   		private String 	m_LittleIcon ;
   		private Int32 	m_BaseClass ;
   		private Int32 	m_AttrClass ;
   		/// <summary>
   		/// Sized 4 to match the priority columns; SerializableTable fills slots 0 to 3 from
   		/// ID_PRIORITY1 to ID_PRIORITY4 in that order.
   		/// </summary>
   		private Int32[] 	m_Priority = new Int32[4];   		
   		private Int32 	m_MaxHp ;
   		private Int32 	m_MaxMP ;
   		private Int32 	m_MaxXP ;
   		private Int32 	m_HpRecover ;
   		private Int32 	m_MpRecover ;
   		private Int32 	m_Attack ;
   		private Int32 	m_Defense ;
   		private Int32 	m_Hit ;
   		private Int32 	m_Dodge ;
   		private Int32 	m_Critical ;
   		private Int32 	m_DeCritical ;
   		private Int32 	m_CritDamageAdd ;
   		private Int32 	m_CritDamageDec ;
   		private Int32 	m_DamageIncValue ;
   		private Int32 	m_DamageDecValue ;
   		private Int32 	m_AttackSpeed ;
   		private Int32 	m_MoveSpeed ;
   		private Int32 	m_DizzyAttack ;
   		private Int32 	m_CharmAttack ;
   		private Int32 	m_LethargyAttack ;
   		private Int32 	m_HaltAttack ;
   		private Int32 	m_WeakAttack ;
   		private Int32 	m_DizzyDef ;
   		private Int32 	m_CharmDef ;
   		private Int32 	m_LethargyDef ;
   		private Int32 	m_HaltDef ;
   		private Int32 	m_WeakDef ;
   		private Int32 	m_AllDebuffAttack ;
   		private Int32 	m_AllDebuffDef ;
   		private Int32 	m_EffectID ;
   		private Int32 	m_SplitNum ;
  	
		/// <summary>
		/// Static, so the loader and error messages can name the file without an instance.
		/// </summary>
		public static string GetInstanceFile()
        {
             return TAB_FILE_DATA;
        }
   		public Int32 Id
		{
			get{ return m_Id; }
		}
		public String Name
		{
			get{ return m_Name; }
		}
		public Int32 Level
		{
			get{ return m_Level; }
		}
		public String LittleIcon
		{
			get{ return m_LittleIcon; }
		}
		public Int32 BaseClass
		{
			get{ return m_BaseClass; }
		}
		public Int32 AttrClass
		{
			get{ return m_AttrClass; }
		}

		/// <summary>
		/// Counts the priority columns from the enum, 10 - 7 + 1 = 4, which equals the length of
		/// m_Priority while the columns stay contiguous.
		/// </summary>
		public Int32 getPriorityCount()
		{
			return (Int32)_ID.ID_PRIORITY4 - (Int32)_ID.ID_PRIORITY1 + 1;
		}

		/// <summary>
		/// Returns the priority stored at idx for 0 to 3; any other index, negative or too large,
		/// gives -1 instead of an index exception.
		/// </summary>
		public Int32 GetPrioritybyIndex(Int32 idx)
		{
			if(idx >= 0 && idx < (Int32)_ID.ID_PRIORITY4 - (Int32)_ID.ID_PRIORITY1 + 1)
				return m_Priority[idx]; 
			return -1;
		}

		public Int32 MaxHp
		{
			get{ return m_MaxHp; }
		}
		public Int32 MaxMP
		{
			get{ return m_MaxMP; }
		}
		public Int32 MaxXP
		{
			get{ return m_MaxXP; }
		}
		public Int32 HpRecover
		{
			get{ return m_HpRecover; }
		}
		public Int32 MpRecover
		{
			get{ return m_MpRecover; }
		}
		public Int32 Attack
		{
			get{ return m_Attack; }
		}
		public Int32 Defense
		{
			get{ return m_Defense; }
		}
		public Int32 Hit
		{
			get{ return m_Hit; }
		}
		public Int32 Dodge
		{
			get{ return m_Dodge; }
		}
		public Int32 Critical
		{
			get{ return m_Critical; }
		}
		public Int32 DeCritical
		{
			get{ return m_DeCritical; }
		}
		public Int32 CritDamageAdd
		{
			get{ return m_CritDamageAdd; }
		}
		public Int32 CritDamageDec
		{
			get{ return m_CritDamageDec; }
		}
		public Int32 DamageIncValue
		{
			get{ return m_DamageIncValue; }
		}
		public Int32 DamageDecValue
		{
			get{ return m_DamageDecValue; }
		}
		public Int32 AttackSpeed
		{
			get{ return m_AttackSpeed; }
		}
		public Int32 MoveSpeed
		{
			get{ return m_MoveSpeed; }
		}
		public Int32 DizzyAttack
		{
			get{ return m_DizzyAttack; }
		}
		public Int32 CharmAttack
		{
			get{ return m_CharmAttack; }
		}
		public Int32 LethargyAttack
		{
			get{ return m_LethargyAttack; }
		}
		public Int32 HaltAttack
		{
			get{ return m_HaltAttack; }
		}
		public Int32 WeakAttack
		{
			get{ return m_WeakAttack; }
		}
		public Int32 DizzyDef
		{
			get{ return m_DizzyDef; }
		}
		public Int32 CharmDef
		{
			get{ return m_CharmDef; }
		}
		public Int32 LethargyDef
		{
			get{ return m_LethargyDef; }
		}
		public Int32 HaltDef
		{
			get{ return m_HaltDef; }
		}
		public Int32 WeakDef
		{
			get{ return m_WeakDef; }
		}
		public Int32 AllDebuffAttack
		{
			get{ return m_AllDebuffAttack; }
		}
		public Int32 AllDebuffDef
		{
			get{ return m_AllDebuffDef; }
		}
		public Int32 EffectID
		{
			get{ return m_EffectID; }
		}
		public Int32 SplitNum
		{
			get{ return m_SplitNum; }
		}
	
	    /// <summary>
	    /// Either returns true or throws; it never returns false, so a normal return means success.
	    /// _tab is passed on to ReaderPList as the dictionary that SerializableTable fills.
	    /// </summary>
	    static public bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				// A failed read becomes a TableException that names the file.
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
        	return true;
        }

		/// <summary>
		/// Builds one Tab_GemAttr from a row's fields and files it under skey; rows sharing a key
		/// end up in one list, in the order this method is called.
		/// </summary>
		static public void SerializableTable(string[] valuesList , int skey, Dictionary<int, List<object>> _hash )
		{
			// The row must have exactly 42 fields; with 41 or 43 it throws before any instance is
			// made, so no partly filled record reaches the dictionary.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
              	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD , valuesList.Length); 
	
			Tab_GemAttr tempStruct = new Tab_GemAttr();
			// Assignments run in alphabetical order of field name, not column order; the order has
			// no effect because each reads its own fixed column.
			tempStruct.m_AllDebuffAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFATTACK]) ; 	
			tempStruct.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFDEF]) ; 	
			tempStruct.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]) ; 	
			tempStruct.m_AttackSpeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKSPEED]) ; 	
			tempStruct.m_AttrClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRCLASS]) ; 	
			tempStruct.m_BaseClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BASECLASS]) ; 	
			tempStruct.m_CharmAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMATTACK]) ; 	
			tempStruct.m_CharmDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMDEF]) ; 	
			tempStruct.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEADD]) ; 	
			tempStruct.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEDEC]) ; 	
			tempStruct.m_Critical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITICAL]) ; 	
			tempStruct.m_DamageDecValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAMAGEDECVALUE]) ; 	
			tempStruct.m_DamageIncValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAMAGEINCVALUE]) ; 	
			tempStruct.m_DeCritical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECRITICAL]) ; 	
			tempStruct.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]) ; 	
			tempStruct.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYATTACK]) ; 	
			tempStruct.m_DizzyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYDEF]) ; 	
			tempStruct.m_Dodge = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DODGE]) ; 	
			tempStruct.m_EffectID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTID]) ; 	
			tempStruct.m_HaltAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTATTACK]) ; 	
			tempStruct.m_HaltDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTDEF]) ; 	
			tempStruct.m_Hit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIT]) ; 	
			tempStruct.m_HpRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HPRECOVER]) ; 	
			tempStruct.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]) ; 	
			tempStruct.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYATTACK]) ; 	
			tempStruct.m_LethargyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYDEF]) ; 	
			tempStruct.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]) ; 	
			// LittleIcon and Name are stored as the raw strings with no conversion.
			tempStruct.m_LittleIcon = valuesList[(int)_ID.ID_LITTLEICON];
			tempStruct.m_MaxHp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]) ; 	
			tempStruct.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]) ; 	
			tempStruct.m_MaxXP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXXP]) ; 	
			tempStruct.m_MoveSpeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOVESPEED]) ; 	
			tempStruct.m_MpRecover = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MPRECOVER]) ; 	
			tempStruct.m_Name = valuesList[(int)_ID.ID_NAME];
			// The array slot is the priority number minus one: ID_PRIORITY1 at column 7 goes to
			// index 0 and ID_PRIORITY4 at column 10 to index 3.
			tempStruct.m_Priority[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRIORITY1]) ;	
			tempStruct.m_Priority[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRIORITY2]) ;	
			tempStruct.m_Priority[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRIORITY3]) ;	
			tempStruct.m_Priority[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRIORITY4]) ;	
			tempStruct.m_SplitNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPLITNUM]) ; 	
			tempStruct.m_WeakAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKATTACK]) ; 	
			tempStruct.m_WeakDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAKDEF]) ; 	
    		// An existing key gets the new row appended to its list.
    		if(_hash.ContainsKey(skey))
    		{
    			List<object> _list = _hash[skey] as List<object>;
    			_list.Add(tempStruct);
    		}
    		else
    		{
    			// A key seen for the first time gets a new list, so lists created here always hold
    			// at least one row.
    			List<object> _list = new List<object>();
    			_list.Add(tempStruct);
    			_hash.Add(skey,_list);
    		}
		}
	}
}
