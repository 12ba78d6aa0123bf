/*
 * Holds one row of Table/LiveMakeSkill.txt as six integers and builds instances from raw rows.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as the per-row callback. Each
 * call checks the row length, converts each read cell with TableManager.ConvertToInt32 and adds
 * the object to the list for its key in the shared dictionary.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LiveMakeSkill
{
	private const string TAB_FILE_DATA = "Table/LiveMakeSkill.txt";

	private int m_Id = 0;
	private int m_IsZhuan = 0;
	private int m_MasteryExp = 0;
	private int m_MasteryMoney = 0;
	private int m_OpenLevel = 0;
	private int m_Type = 0;

	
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
	
	public int IsZhuan
	{
		get
		{
			return m_IsZhuan;
		}
	}
	
	public int MasteryExp
	{
		get
		{
			return m_MasteryExp;
		}
	}
	
	public int MasteryMoney
	{
		get
		{
			return m_MasteryMoney;
		}
	}
	
	public int OpenLevel
	{
		get
		{
			return m_OpenLevel;
		}
	}
	
	public int Type
	{
		get
		{
			return m_Type;
		}
	}

    /// <summary>
    /// A false result from the reader is turned into a thrown TableException, so the method either
    /// returns true or does not return.
    /// </summary>
    public static Boolean LoadTable(Dictionary<Int32, List<System.Object>> _tab)
    {
        if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new System.Object[] { GetInstanceFile() });
        }
        return true;
    }



    /// <summary>
    /// ID_ID is column 0 and the other fields are columns 2 to 6. Column 1 is skipped, and
    /// MAX_RECORD is 7, the required cell count.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_TYPE = 2,
    	ID_ISZHUAN,
    	ID_MASTERYMONEY,
    	ID_MASTERYEXP,
    	ID_OPENLEVEL,



        MAX_RECORD
    }

    /// <summary>
    /// The method throws on any row that does not have exactly 7 cells, then fills and stores the
    /// instance. Rows with the same skey share one list.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LiveMakeSkill _instance_data = new Tab_LiveMakeSkill();
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        _instance_data.m_IsZhuan = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISZHUAN]);
        _instance_data.m_MasteryExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MASTERYEXP]);
        _instance_data.m_MasteryMoney = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MASTERYMONEY]);
        _instance_data.m_OpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPENLEVEL]);
        _instance_data.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);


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
