/*
 * Holds one row of Table/GemOpConsume.txt with an id and two integer values, PutSCoin and
 * TakeSCoin. LoadTable hands the path and SerializableTable to TableManager.ReaderPList and throws
 * on failure. SerializableTable converts a row of exactly four fields and appends the instance to
 * the list under its key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table 
{
 	[System.Serializable]
    public class Tab_GemOpConsume
    {
        // ReSharper disable once InconsistentNaming
        enum _ID 
        { 
            INVLAID_INDEX   = -1 ,
            ID_ID  =  0	, 
   			/// <summary>
   			/// Column 1 is skipped, so the two values sit at columns 2 and 3.
   			/// </summary>
   			ID_PUTSCOIN  =  2	, 
   			ID_TAKESCOIN  =  3	, 
   			/// <summary>
   			/// Equals 4: columns 0 to 3, including the unread column 1.
   			/// </summary>
   			MAX_RECORD 	, 
        }; 		

    	const string TAB_FILE_DATA = "Table/GemOpConsume.txt";
		
   		private Int32 	m_Id ;
   		private Int32 	m_PutSCoin ;
   		private Int32 	m_TakeSCoin ;
  	
		public static string GetInstanceFile()
        {
             return TAB_FILE_DATA;
        }
   		public Int32 Id
		{
			get{ return m_Id; }
		}
		public Int32 PutSCoin
		{
			get{ return m_PutSCoin; }
		}
		public Int32 TakeSCoin
		{
			get{ return m_TakeSCoin; }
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
			// Any other field count throws before anything is added.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
              	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD , valuesList.Length); 
	
			Tab_GemOpConsume tempStruct = new Tab_GemOpConsume();
			tempStruct.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]) ; 	
			tempStruct.m_PutSCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTSCOIN]) ; 	
			tempStruct.m_TakeSCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TAKESCOIN]) ; 	
    		// Existing key: append; new key: create a one-element list.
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
