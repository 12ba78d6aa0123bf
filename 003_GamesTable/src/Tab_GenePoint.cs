/*
 * Holds one row of the gene point table from Table/GenePoint.txt: a name, a stage, branch and
 * next-point numbers, costs, a required exp value and a set of integer stat values. LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList and throws a
 * TableException if the read fails, so it never returns false. SerializableTable requires exactly
 * 22 fields, stores Name as the raw string, converts every other column to Int32 and appends the
 * instance to the list under its key. Every value is exposed through a read-only getter.
 */
using System;
using System.Collections.Generic;
namespace Games.Table 
{
 	[System.Serializable]
    public class Tab_GenePoint
    {
        // ReSharper disable once InconsistentNaming
        enum _ID 
        { 
            INVLAID_INDEX   = -1 ,
            ID_ID  =  0	, 
   			/// <summary>
   			/// Column 1 has no entry and is never read; the named columns run from 2 to 21.
   			/// </summary>
   			ID_NAME  =  2	, 
   			ID_STAGE  =  3	, 
   			ID_ISBRANCHPATH  =  4	, 
   			ID_NEXTPOINT  =  5	, 
   			ID_BRANCH  =  6	, 
   			ID_NEEDEXP  =  7	, 
   			ID_COSTSILVER  =  8	, 
   			ID_COSTITEM  =  9	, 
   			ID_MAXHP  =  10	, 
   			ID_MAXMP  =  11	, 
   			ID_ATTACK  =  12	, 
   			ID_DEFENSE  =  13	, 
   			ID_HIT  =  14	, 
   			ID_DODGE  =  15	, 
   			ID_CRITICAL  =  16	, 
   			ID_DECRITICAL  =  17	, 
   			ID_CRIDAMAGEADD  =  18	, 
   			ID_CRIDAMAGEDEC  =  19	, 
   			ID_ALLDEBUFFATT  =  20	, 
   			ID_ALLDEBUFFDEF  =  21	, 
   			/// <summary>
   			/// Equals 22, one past ID_ALLDEBUFFDEF at 21, and is the exact number of fields each
   			/// row must have.
   			/// </summary>
   			MAX_RECORD 	, 
        }; 		

    	/// <summary>
    	/// Also used in both error messages thrown by this class.
    	/// </summary>
    	const string TAB_FILE_DATA = "Table/GenePoint.txt";
		
   		private Int32 	m_Id ;
   		private String 	m_Name ;
   		private Int32 	m_Stage ;
   		/// <summary>
   		/// Held as an Int32, converted like the other numeric columns, not as a bool.
   		/// </summary>
   		private Int32 	m_IsBranchPath ;
   		/// <summary>
   		/// NextPoint and Branch are stored as plain integers read from their own columns; nothing
   		/// in this class resolves or checks them against other rows.
   		/// </summary>
   		private Int32 	m_NextPoint ;
   		private Int32 	m_Branch ;
   		private Int32 	m_NeedExp ;
   		private Int32 	m_CostSilver ;
   		private Int32 	m_CostItem ;
   		private Int32 	m_MaxHP ;
   		private Int32 	m_MaxMP ;
   		private Int32 	m_Attack ;
   		private Int32 	m_Defense ;
   		private Int32 	m_Hit ;
   		private Int32 	m_Dodge ;
   		private Int32 	m_Critical ;
   		private Int32 	m_Decritical ;
   		private Int32 	m_CriDamageAdd ;
   		private Int32 	m_CriDamageDec ;
   		private Int32 	m_AllDebuffAtt ;
   		private Int32 	m_AllDebuffDef ;
  	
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
		public Int32 Stage
		{
			get{ return m_Stage; }
		}
		public Int32 IsBranchPath
		{
			get{ return m_IsBranchPath; }
		}
		public Int32 NextPoint
		{
			get{ return m_NextPoint; }
		}
		public Int32 Branch
		{
			get{ return m_Branch; }
		}
		public Int32 NeedExp
		{
			get{ return m_NeedExp; }
		}
		public Int32 CostSilver
		{
			get{ return m_CostSilver; }
		}
		public Int32 CostItem
		{
			get{ return m_CostItem; }
		}
		public Int32 MaxHP
		{
			get{ return m_MaxHP; }
		}
		public Int32 MaxMP
		{
			get{ return m_MaxMP; }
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
		public Int32 Decritical
		{
			get{ return m_Decritical; }
		}
		public Int32 CriDamageAdd
		{
			get{ return m_CriDamageAdd; }
		}
		public Int32 CriDamageDec
		{
			get{ return m_CriDamageDec; }
		}
		public Int32 AllDebuffAtt
		{
			get{ return m_AllDebuffAtt; }
		}
		public Int32 AllDebuffDef
		{
			get{ return m_AllDebuffDef; }
		}
	
	    static public bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Returns true or throws; callers get no false result.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
        	return true;
        }

		static public void SerializableTable(string[] valuesList , int skey, Dictionary<int, List<object>> _hash )
		{
			// A row with 21 or 23 fields throws here before any conversion, so a shifted column
			// fails the load instead of storing misplaced values.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
              	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD , valuesList.Length); 
	
			Tab_GenePoint tempStruct = new Tab_GenePoint();
			// Assignments run in alphabetical order of field name; each reads its own fixed
			// column, so reordering them changes nothing.
			tempStruct.m_AllDebuffAtt = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFATT]) ; 	
			tempStruct.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFDEF]) ; 	
			tempStruct.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]) ; 	
			tempStruct.m_Branch = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BRANCH]) ; 	
			tempStruct.m_CostItem = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTITEM]) ; 	
			tempStruct.m_CostSilver = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTSILVER]) ; 	
			tempStruct.m_CriDamageAdd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRIDAMAGEADD]) ; 	
			tempStruct.m_CriDamageDec = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRIDAMAGEDEC]) ; 	
			tempStruct.m_Critical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITICAL]) ; 	
			tempStruct.m_Decritical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECRITICAL]) ; 	
			tempStruct.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]) ; 	
			tempStruct.m_Dodge = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DODGE]) ; 	
			tempStruct.m_Hit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIT]) ; 	
			tempStruct.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]) ; 	
			tempStruct.m_IsBranchPath = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBRANCHPATH]) ; 	
			tempStruct.m_MaxHP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]) ; 	
			tempStruct.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]) ; 	
			// Name is kept as the raw string, the only column with no conversion.
			tempStruct.m_Name = valuesList[(int)_ID.ID_NAME];
			tempStruct.m_NeedExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDEXP]) ; 	
			tempStruct.m_NextPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTPOINT]) ; 	
			tempStruct.m_Stage = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAGE]) ; 	
    		// An existing key gets the row appended; a new key gets a fresh list holding only this
    		// row, so rows sharing a key stay together in arrival order.
    		if(_hash.ContainsKey(skey))
    		{
    			List<object> _list = _hash[skey] as List<object>;
    			_list.Add(tempStruct);
    		}
    		else
    		{
    			List<object> _list = new List<object>();
    			_list.Add(tempStruct);
    			_hash.Add(skey,_list);
    		}
		}
	}
}
