/*
 * Holds one row of Table/LiveShowPresent.txt, a name plus four integers. Rows load through
 * TableManager.ReaderPList with SerializableTable as the per-row callback, which validates the
 * length, converts the integer cells and files each object under its key in the caller's
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LiveShowPresent
{
	private const string TAB_FILE_DATA = "Table/LiveShowPresent.txt";

	private int m_Id = 0;
	private String m_Name = null;
	private int m_Num = 0;
	private int m_Type = 0;
	private int m_YuanBao = 0;

	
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
	
	public String Name
	{
		get
		{
			return m_Name;
		}
	}
	
	public int Num
	{
		get
		{
			return m_Num;
		}
	}
	
	public int Type
	{
		get
		{
			return m_Type;
		}
	}
	
	public int YuanBao
	{
		get
		{
			return m_YuanBao;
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
    /// ID_NAME is fixed at 2, so column 1 is not read. The members run to 5, and MAX_RECORD is 6.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_NAME = 2,
    	ID_TYPE,
    	ID_NUM,
    	ID_YUANBAO,



        MAX_RECORD
    }

    /// <summary>
    /// The name cell is kept as raw text, while the others go through TableManager.ConvertToInt32.
    /// A row without exactly 6 cells throws before anything is stored.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LiveShowPresent _instance_data = new Tab_LiveShowPresent();
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        _instance_data.m_Name = valuesList[(int)_ID.ID_NAME];
        _instance_data.m_Num = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NUM]);
        _instance_data.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
        _instance_data.m_YuanBao = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_YUANBAO]);


        // Rows with duplicate keys accumulate in one list in the order they arrive.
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
