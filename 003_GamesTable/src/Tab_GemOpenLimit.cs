/*
 * Holds one row of the gem open limit table from Table/GemOpenLimit.txt: an id and ten integer
 * levels, one per equipment kind such as ring, weapon or shoes. LoadTable gives the path and
 * SerializableTable to TableManager.ReaderPList and turns a failed read into a TableException.
 * SerializableTable checks that the row has exactly twelve fields, converts every level column to
 * an integer and appends the instance to the list under the row's key. The values are then read
 * through plain getters.
 */
using System;
using System.Collections.Generic;
namespace Games.Table 
{
 	[System.Serializable]
    public class Tab_GemOpenLimit
    {
        // ReSharper disable once InconsistentNaming
        enum _ID 
        { 
            INVLAID_INDEX   = -1 ,
            ID_ID  =  0	, 
   			/// <summary>
   			/// Column 1 is not listed and never read; the level columns run from 2 to 11.
   			/// </summary>
   			ID_RINGOPENLEVEL  =  2	, 
   			ID_NECKLACEOPENLEVEL  =  3	, 
   			ID_AMULETOPENLEVEL  =  4	, 
   			ID_JADEOPENLEVEL  =  5	, 
   			ID_WEAPONOPENLEVEL  =  6	, 
   			ID_HATOPENLEVEL  =  7	, 
   			ID_ARMOROPENLEVEL  =  8	, 
   			ID_PANTSOPENLEVEL  =  9	, 
   			ID_GLOVEOPENLEVEL  =  10	, 
   			ID_SHOESOPENLEVEL  =  11	, 
   			/// <summary>
   			/// Equals 12, one past ID_SHOESOPENLEVEL at 11, and is the exact field count each row
   			/// must have.
   			/// </summary>
   			MAX_RECORD 	, 
        }; 		

    	/// <summary>
    	/// Also used in both error messages.
    	/// </summary>
    	const string TAB_FILE_DATA = "Table/GemOpenLimit.txt";
		
   		private Int32 	m_Id ;
   		private Int32 	m_RingOpenLevel ;
   		private Int32 	m_NecklaceOpenLevel ;
   		private Int32 	m_AmuletOpenLevel ;
   		private Int32 	m_JadeOpenLevel ;
   		private Int32 	m_WeaponOpenLevel ;
   		private Int32 	m_HatOpenLevel ;
   		private Int32 	m_ArmorOpenLevel ;
   		private Int32 	m_PantsOpenLevel ;
   		private Int32 	m_GloveOpenLevel ;
   		private Int32 	m_ShoesOpenLevel ;
  	
		public static string GetInstanceFile()
        {
             return TAB_FILE_DATA;
        }
   		public Int32 Id
		{
			get{ return m_Id; }
		}
		public Int32 RingOpenLevel
		{
			get{ return m_RingOpenLevel; }
		}
		public Int32 NecklaceOpenLevel
		{
			get{ return m_NecklaceOpenLevel; }
		}
		public Int32 AmuletOpenLevel
		{
			get{ return m_AmuletOpenLevel; }
		}
		public Int32 JadeOpenLevel
		{
			get{ return m_JadeOpenLevel; }
		}
		public Int32 WeaponOpenLevel
		{
			get{ return m_WeaponOpenLevel; }
		}
		public Int32 HatOpenLevel
		{
			get{ return m_HatOpenLevel; }
		}
		public Int32 ArmorOpenLevel
		{
			get{ return m_ArmorOpenLevel; }
		}
		public Int32 PantsOpenLevel
		{
			get{ return m_PantsOpenLevel; }
		}
		public Int32 GloveOpenLevel
		{
			get{ return m_GloveOpenLevel; }
		}
		public Int32 ShoesOpenLevel
		{
			get{ return m_ShoesOpenLevel; }
		}
	
	    static public bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Returns true or throws; it never returns false.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
        	return true;
        }

		static public void SerializableTable(string[] valuesList , int skey, Dictionary<int, List<object>> _hash )
		{
			// A row with 11 or 13 fields throws here, before any conversion, so a wrong column
			// count fails the whole load instead of shifting values.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
              	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD , valuesList.Length); 
	
			Tab_GemOpenLimit tempStruct = new Tab_GemOpenLimit();
			// Fields are set in alphabetical order rather than column order; each reads its own
			// fixed column, so the order does not matter.
			tempStruct.m_AmuletOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AMULETOPENLEVEL]) ; 	
			tempStruct.m_ArmorOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARMOROPENLEVEL]) ; 	
			tempStruct.m_GloveOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GLOVEOPENLEVEL]) ; 	
			tempStruct.m_HatOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HATOPENLEVEL]) ; 	
			tempStruct.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]) ; 	
			tempStruct.m_JadeOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_JADEOPENLEVEL]) ; 	
			tempStruct.m_NecklaceOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NECKLACEOPENLEVEL]) ; 	
			tempStruct.m_PantsOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PANTSOPENLEVEL]) ; 	
			tempStruct.m_RingOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RINGOPENLEVEL]) ; 	
			tempStruct.m_ShoesOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOESOPENLEVEL]) ; 	
			tempStruct.m_WeaponOpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAPONOPENLEVEL]) ; 	
    		// Rows sharing a key are appended to one list in arrival order; a new key starts a
    		// one-element list.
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
