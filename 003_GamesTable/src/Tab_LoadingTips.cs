/*
 * Holds one row of Table/LoadingTips.txt, an integer id and a tip string. Rows load by giving
 * SerializableTable to TableManager.ReaderPList, which calls it once per row.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LoadingTips
{
	private const string TAB_FILE_DATA = "Table/LoadingTips.txt";

	private int m_Id = 0;
	private String m_Tip = null;

	
	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
	
	public int Id
	{
		get
		{
			return m_Id;
		}
	}
	
	public String Tip
	{
		get
		{
			return m_Tip;
		}
	}

    public static Boolean LoadTable(Dictionary<Int32, List<System.Object>> _tab)
    {
        if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new System.Object[] { GetInstanceFile() });
        }
        return true;
    }



    /// <summary>
    /// Only columns 0 and 2 are read. MAX_RECORD is 3, so each row must have exactly three cells
    /// even though column 1 is ignored.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_TIP = 2,



        MAX_RECORD
    }

    /// <summary>
    /// The tip is stored as raw cell text. Every instance is appended to the list for skey, so
    /// several tips can share one key.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LoadingTips _instance_data = new Tab_LoadingTips();
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        _instance_data.m_Tip = valuesList[(int)_ID.ID_TIP];


        if (_hash.ContainsKey(skey))
        {
            List<System.Object> _list = _hash[skey];
            _list.Add(_instance_data);
        }
        else
        {
            List<System.Object> _list = new List<System.Object>();
            _list.Add(_instance_data);
            _hash.Add(skey, _list);
        }
    }
}
}
