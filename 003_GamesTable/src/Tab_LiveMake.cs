/*
 * Holds one row of the table in Table/LiveMake.txt: a name, integer values, two paired stuff slots
 * and three drawing/formula pairs. LoadTable gives SerializableTable to TableManager.ReaderPList
 * as its per-row callback. Each call validates the cell count, converts the cells and appends the
 * object under its key in the caller's dictionary. The name is kept as the raw cell string, while
 * every other cell goes through TableManager.ConvertToInt32. Two index getters expose the stuff
 * arrays and return -1 for any index outside 0 to 1.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LiveMake
{
	private const string TAB_FILE_DATA = "Table/LiveMake.txt";

	private int m_DrawingJiPin = 0;
	private int m_DrawingNormal = 0;
	private int m_DrawingShenPin = 0;
	private int m_FormularIdJiPin = 0;
	private int m_FormularIdNormal = 0;
	private int m_FormularIdShenPin = 0;
	private int m_IconItem = 0;
	private int m_Id = 0;
	private int m_Money = 0;
	/// <summary>
	/// This stays null only until a row is loaded. SerializableTable then stores the cell text
	/// without conversion.
	/// </summary>
	private String m_Name = null;
	private int m_Stamina = 0;
	private int m_SubjoinStufCount = 0;
	private int m_SubjoinStufId = 0;
	private int m_Type = 0;

	/// <summary>
	/// These are parallel two-slot arrays. Slot i of m_StuffID and m_StuffCount comes from adjacent
	/// columns: 7 and 8 for slot 0, and 9 and 10 for slot 1.
	/// </summary>
	private int[] m_StuffCount = new int[2];
	private int[] m_StuffID = new int[2];
	
	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
	
	public int DrawingJiPin
	{
		get
		{
			return m_DrawingJiPin;
		}
	}
	
	public int DrawingNormal
	{
		get
		{
			return m_DrawingNormal;
		}
	}
	
	public int DrawingShenPin
	{
		get
		{
			return m_DrawingShenPin;
		}
	}
	
	public int FormularIdJiPin
	{
		get
		{
			return m_FormularIdJiPin;
		}
	}
	
	public int FormularIdNormal
	{
		get
		{
			return m_FormularIdNormal;
		}
	}
	
	public int FormularIdShenPin
	{
		get
		{
			return m_FormularIdShenPin;
		}
	}
	
	public int IconItem
	{
		get
		{
			return m_IconItem;
		}
	}
	
	public int Id
	{
		get
		{
			return m_Id;
		}
	}
	
	public int Money
	{
		get
		{
			return m_Money;
		}
	}
	
	public String Name
	{
		get
		{
			return m_Name;
		}
	}
	
	public int Stamina
	{
		get
		{
			return m_Stamina;
		}
	}
	
	public int getStuffCountCount()
	{
		return 2;
	}
	/// <summary>
	/// The method returns -1 for any index outside 0..1, and a caller cannot tell that from a
	/// stored count of -1.
	/// </summary>
	public int GetStuffCountbyIndex(int idx)
	{
		if (idx<0 || idx>=(int)(2))
		{
			return -1;	
		}
		return m_StuffCount[idx];
	}
	
	public int getStuffIDCount()
	{
		return 2;
	}
	public int GetStuffIDbyIndex(int idx)
	{
		if (idx<0 || idx>=(int)(2))
		{
			return -1;	
		}
		return m_StuffID[idx];
	}
	
	public int SubjoinStufCount
	{
		get
		{
			return m_SubjoinStufCount;
		}
	}
	
	public int SubjoinStufId
	{
		get
		{
			return m_SubjoinStufId;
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
    /// The method throws rather than returning false when the reader fails, so a call that returns
    /// always returns true.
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
    /// ID_ID is 0 and ID_NAME is pinned to 2, so column 1 is never read. MAX_RECORD comes to 19,
    /// the exact cell count required per row.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_NAME = 2,
    	ID_ICONITEM,
    	ID_TYPE,
    	ID_MONEY,
    	ID_STAMINA,
    	ID_STUFFID1,
    	ID_STUFFCOUNT1,
    	ID_STUFFID2,
    	ID_STUFFCOUNT2,
    	ID_SUBJOINSTUFID,
    	ID_SUBJOINSTUFCOUNT,
    	ID_DRAWINGNORMAL,
    	ID_FORMULARIDNORMAL,
    	ID_DRAWINGJIPIN,
    	ID_FORMULARIDJIPIN,
    	ID_DRAWINGSHENPIN,
    	ID_FORMULARIDSHENPIN,



        MAX_RECORD
    }

    /// <summary>
    /// The length is checked first so that every enum index below is in range. A short or long row
    /// throws with both the expected 19 and the actual count.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LiveMake _instance_data = new Tab_LiveMake();
        _instance_data.m_DrawingJiPin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWINGJIPIN]);
        _instance_data.m_DrawingNormal = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWINGNORMAL]);
        _instance_data.m_DrawingShenPin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWINGSHENPIN]);
        _instance_data.m_FormularIdJiPin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORMULARIDJIPIN]);
        _instance_data.m_FormularIdNormal = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORMULARIDNORMAL]);
        _instance_data.m_FormularIdShenPin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FORMULARIDSHENPIN]);
        _instance_data.m_IconItem = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ICONITEM]);
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        _instance_data.m_Money = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEY]);
        _instance_data.m_Name = valuesList[(int)_ID.ID_NAME];
        _instance_data.m_Stamina = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAMINA]);
        
        // Counts come from columns 8 and 10 and IDs from columns 7 and 9, so index 0 of both
        // arrays describes the first stuff pair.
        _instance_data.m_StuffCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT1]);
        _instance_data.m_StuffCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFCOUNT2]);

        _instance_data.m_StuffID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFID1]);
        _instance_data.m_StuffID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFID2]);

        _instance_data.m_SubjoinStufCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBJOINSTUFCOUNT]);
        _instance_data.m_SubjoinStufId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBJOINSTUFID]);
        _instance_data.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);


        // Every row that maps to skey is kept, appended to the existing list rather than replacing
        // it.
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
