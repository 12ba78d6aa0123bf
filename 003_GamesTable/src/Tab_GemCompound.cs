/*
 * Holds one row of the gem compound table from Table/GemCompound.txt, four integer columns read
 * through getters. LoadTable passes the path and SerializableTable to TableManager.ReaderPList and
 * throws if that read reports failure. SerializableTable checks the field count, converts each
 * column and appends the instance to the list under its key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table 
{
 	[System.Serializable]
    public class Tab_GemCompound
    {
        // ReSharper disable once InconsistentNaming
        enum _ID 
        { 
            INVLAID_INDEX   = -1 ,
            ID_ID  =  0	, 
   			/// <summary>
   			/// Column 1 has no entry and is never read.
   			/// </summary>
   			ID_PRODUCTID  =  2	, 
   			ID_NEEDNUM  =  3	, 
   			ID_NEEDSCOIN  =  4	, 
   			/// <summary>
   			/// Equals 5, the field count a row must have.
   			/// </summary>
   			MAX_RECORD 	, 
        }; 		

    	const string TAB_FILE_DATA = "Table/GemCompound.txt";
		
   		private Int32 	m_Id ;
   		private Int32 	m_ProductId ;
   		private Int32 	m_NeedNum ;
   		private Int32 	m_NeedSCoin ;
  	
		public static string GetInstanceFile()
        {
             return TAB_FILE_DATA;
        }
   		public Int32 Id
		{
			get{ return m_Id; }
		}
		public Int32 ProductId
		{
			get{ return m_ProductId; }
		}
		public Int32 NeedNum
		{
			get{ return m_NeedNum; }
		}
		public Int32 NeedSCoin
		{
			get{ return m_NeedSCoin; }
		}
	
	    static public bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Returns true or throws; a false result is never returned.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
        	return true;
        }

		static public void SerializableTable(string[] valuesList , int skey, Dictionary<int, List<object>> _hash )
		{
			// A row with any count but 5 throws before an instance is built.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
              	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD , valuesList.Length); 
	
			Tab_GemCompound tempStruct = new Tab_GemCompound();
			tempStruct.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]) ; 	
			tempStruct.m_NeedNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDNUM]) ; 	
			tempStruct.m_NeedSCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDSCOIN]) ; 	
			tempStruct.m_ProductId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRODUCTID]) ; 	
    		// Rows with the same key share one list, in the order they arrive; a new key gets a
    		// fresh list.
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
