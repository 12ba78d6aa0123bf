/*
 * Holds one row of Table/LoginModelOffset.txt: an integer id, three rotation values and three
 * camera position values, with the six non-id values read through TableManager.ConvertToSingle.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as its per-row callback. Each
 * call validates the row length before building the object and adding it to its key's list.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LoginModelOffset
{
	private const string TAB_FILE_DATA = "Table/LoginModelOffset.txt";

	private float m_CameraPosX = 0;
	private float m_CameraPosY = 0;
	private float m_CameraPosZ = 0;
	private int m_Id = 0;
	private float m_RotX = 0;
	private float m_RotY = 0;
	private float m_RotZ = 0;

	
	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
	
	public float CameraPosX
	{
		get
		{
			return m_CameraPosX;
		}
	}
	
	public float CameraPosY
	{
		get
		{
			return m_CameraPosY;
		}
	}
	
	public float CameraPosZ
	{
		get
		{
			return m_CameraPosZ;
		}
	}
	
	public int Id
	{
		get
		{
			return m_Id;
		}
	}
	
	public float RotX
	{
		get
		{
			return m_RotX;
		}
	}
	
	public float RotY
	{
		get
		{
			return m_RotY;
		}
	}
	
	public float RotZ
	{
		get
		{
			return m_RotZ;
		}
	}

    /// <summary>
    /// A reader failure is reported only by throwing, so true is the only value returned.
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
    /// Rotation cells sit at columns 2 to 4 and camera cells at 5 to 7, with column 1 skipped.
    /// MAX_RECORD is 8.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_ROTX = 2,
    	ID_ROTY,
    	ID_ROTZ,
    	ID_CAMERAPOSX,
    	ID_CAMERAPOSY,
    	ID_CAMERAPOSZ,



        MAX_RECORD
    }

    /// <summary>
    /// A row must have exactly 8 cells or it throws. The id is parsed as an int, while the six
    /// position and rotation cells are parsed as single-precision floats.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LoginModelOffset _instance_data = new Tab_LoginModelOffset();
        _instance_data.m_CameraPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CAMERAPOSX]);
        _instance_data.m_CameraPosY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CAMERAPOSY]);
        _instance_data.m_CameraPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CAMERAPOSZ]);
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        _instance_data.m_RotX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTX]);
        _instance_data.m_RotY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTY]);
        _instance_data.m_RotZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTZ]);


        // Rows for the same skey are kept together in one list instead of replacing each other.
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
