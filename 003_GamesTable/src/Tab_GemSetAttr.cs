/*
 * Holds one row of the gem set attribute table from Table/GemSetAttr.txt: an equipment slot, a gem
 * level, a gem count and two type/value pairs. The pairs are stored in two arrays of length 2 and
 * read by index through count and getter methods that derive their size from the column enum.
 * LoadTable passes the path and SerializableTable to TableManager.ReaderPList and throws if the
 * read fails. SerializableTable checks for nine fields, fills the arrays and scalars, and appends
 * the instance under its key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table 
{
 	[System.Serializable]
    public class Tab_GemSetAttr
    {
        // ReSharper disable once InconsistentNaming
        enum _ID 
        { 
            INVLAID_INDEX   = -1 ,
            ID_ID  =  0	, 
   			ID_EQUIPSLOT  =  2	, 
   			ID_GEMLEVEL  =  3	, 
   			ID_GEMNUM  =  4	, 
   			/// <summary>
   			/// Type and value columns alternate, 5, 6, 7, 8, so two columns of the same kind are 2
   			/// apart; the count methods divide by 2 for that reason.
   			/// </summary>
   			ID_ATTRTYPE1  =  5	, 
   			ID_ATTRVALUE1  =  6	, 
   			ID_ATTRTYPE2  =  7	, 
   			ID_ATTRVALUE2  =  8	, 
   			/// <summary>
   			/// Equals 9, one past ID_ATTRVALUE2 at 8.
   			/// </summary>
   			MAX_RECORD 	, 
        }; 		

    	const string TAB_FILE_DATA = "Table/GemSetAttr.txt";
		
   		private Int32 	m_Id ;
   		private Int32 	m_EquipSlot ;
   		private Int32 	m_GemLevel ;
   		private Int32 	m_GemNum ;
   		/// <summary>
   		/// Both arrays have length 2, the number of type/value pairs in a row.
   		/// </summary>
   		private Int32[] 	m_AttrType = new Int32[2];   		
   		private Int32[] 	m_AttrValue = new Int32[2];   		
  	
		public static string GetInstanceFile()
        {
             return TAB_FILE_DATA;
        }
   		public Int32 Id
		{
			get{ return m_Id; }
		}
		public Int32 EquipSlot
		{
			get{ return m_EquipSlot; }
		}
		public Int32 GemLevel
		{
			get{ return m_GemLevel; }
		}
		public Int32 GemNum
		{
			get{ return m_GemNum; }
		}

		/// <summary>
		/// Works out the number of type columns from their spacing: (7 - 5) / 2 + 1 = 2.
		/// </summary>
		public Int32 getAttrTypeCount()
		{
			return ((Int32)_ID.ID_ATTRTYPE2 - (Int32)_ID.ID_ATTRTYPE1) / 2 + 1;
		}

		/// <summary>
		/// Returns m_AttrType at idx for 0 or 1; any other index returns -1.
		/// </summary>
		public Int32 GetAttrTypebyIndex(Int32 idx)
		{
			if(idx >= 0 && idx < ((Int32)_ID.ID_ATTRTYPE2 - (Int32)_ID.ID_ATTRTYPE1) / 2 + 1)
				return m_AttrType[idx]; 
			return -1;
		}

		/// <summary>
		/// Same calculation for the value columns: (8 - 6) / 2 + 1 = 2.
		/// </summary>
		public Int32 getAttrValueCount()
		{
			return ((Int32)_ID.ID_ATTRVALUE2 - (Int32)_ID.ID_ATTRVALUE1) / 2 + 1;
		}

		/// <summary>
		/// Returns m_AttrValue at idx for 0 or 1, and -1 otherwise.
		/// </summary>
		public Int32 GetAttrValuebyIndex(Int32 idx)
		{
			if(idx >= 0 && idx < ((Int32)_ID.ID_ATTRVALUE2 - (Int32)_ID.ID_ATTRVALUE1) / 2 + 1)
				return m_AttrValue[idx]; 
			return -1;
		}

	
	    static public bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
        	return true;
        }

		static public void SerializableTable(string[] valuesList , int skey, Dictionary<int, List<object>> _hash )
		{
			// A row with any count but 9 throws before an instance exists.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
              	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD , valuesList.Length); 
	
			Tab_GemSetAttr tempStruct = new Tab_GemSetAttr();
			// Pair number minus one is the array slot: ID_ATTRTYPE1 at column 5 goes to
			// m_AttrType[0] and ID_ATTRVALUE2 at column 8 to m_AttrValue[1].
			tempStruct.m_AttrType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE1]) ;	
			tempStruct.m_AttrType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE2]) ;	
			tempStruct.m_AttrValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE1]) ;	
			tempStruct.m_AttrValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE2]) ;	
			tempStruct.m_EquipSlot = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUIPSLOT]) ; 	
			tempStruct.m_GemLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GEMLEVEL]) ; 	
			tempStruct.m_GemNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GEMNUM]) ; 	
			tempStruct.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]) ; 	
    		// Rows under the same key share one list in arrival order.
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
