/*
 * Holds one row of the level-reward table from Table/LevelReward.txt and builds instances from raw
 * rows. LoadTable passes SerializableTable to TableManager.ReaderPList as a per-row callback. Each
 * call checks the cell count, converts the cells to ints and appends the new object to the list
 * under the row's key in the shared dictionary. Only SerializableTable writes the fields, so other
 * code reads loaded rows through getters. The three day, reward and reward-count slots are read by
 * index rather than as separate properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LevelReward
{
	private const string TAB_FILE_DATA = "Table/LevelReward.txt";

	private int m_Id = 0;
	private int m_RewardLevel = 0;
	private int m_RewardOne = 0;
	private int m_RewardOneNum = 0;
	private int m_RewardTwo = 0;
	private int m_RewardTwoNum = 0;

	/// <summary>
	/// These are three parallel slots: index i of m_Day, m_Reward and m_RewardNum comes from one
	/// triple of adjacent columns, so slot 1 is columns 10, 11 and 12.
	/// </summary>
	private int[] m_Day = new int[3];
	private int[] m_Reward = new int[3];
	private int[] m_RewardNum = new int[3];
	
	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
	
	public int getDayCount()
	{
		return 3;
	}
	/// <summary>
	/// Valid indexes are 0 to 2. An out-of-range index returns -1 instead of throwing, and a caller
	/// cannot tell that from a slot that stores -1.
	/// </summary>
	public int GetDaybyIndex(int idx)
	{
		if (idx<0 || idx>=(int)(3))
		{
			return -1;	
		}
		return m_Day[idx];
	}
	
	public int Id
	{
		get
		{
			return m_Id;
		}
	}
	
	public int getRewardCount()
	{
		return 3;
	}
	public int GetRewardbyIndex(int idx)
	{
		if (idx<0 || idx>=(int)(3))
		{
			return -1;	
		}
		return m_Reward[idx];
	}
	
	public int RewardLevel
	{
		get
		{
			return m_RewardLevel;
		}
	}
	
	public int getRewardNumCount()
	{
		return 3;
	}
	public int GetRewardNumbyIndex(int idx)
	{
		if (idx<0 || idx>=(int)(3))
		{
			return -1;	
		}
		return m_RewardNum[idx];
	}
	
	public int RewardOne
	{
		get
		{
			return m_RewardOne;
		}
	}
	
	public int RewardOneNum
	{
		get
		{
			return m_RewardOneNum;
		}
	}
	
	public int RewardTwo
	{
		get
		{
			return m_RewardTwo;
		}
	}
	
	public int RewardTwoNum
	{
		get
		{
			return m_RewardTwoNum;
		}
	}

    /// <summary>
    /// The method returns true or throws. A false result from the reader becomes a TableException
    /// naming the file, so callers never see false.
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
    /// These are the column positions in a row. ID_ID is 0 and the next member is pinned to 2, so
    /// column 1 is never read. MAX_RECORD comes to 16, the exact cell count each row must have.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_REWARDLEVEL = 2,
    	ID_REWARDONE,
    	ID_REWARDONENUM,
    	ID_REWARDTWO,
    	ID_REWARDTWONUM,
    	ID_DAY1,
    	ID_REWARD1,
    	ID_REWARDNUM1,
    	ID_DAY2,
    	ID_REWARD2,
    	ID_REWARDNUM2,
    	ID_DAY3,
    	ID_REWARD3,
    	ID_REWARDNUM3,



        MAX_RECORD
    }

    /// <summary>
    /// This is the per-row callback. It rejects a row whose length is not 16 before reading any
    /// cell, then fills a new instance and files it under skey.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LevelReward _instance_data = new Tab_LevelReward();
        // Days come from columns 7, 10 and 13, every third column, interleaved with the reward and
        // count columns.
        _instance_data.m_Day[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAY1]);
        _instance_data.m_Day[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAY2]);
        _instance_data.m_Day[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAY3]);

        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        
        _instance_data.m_Reward[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARD1]);
        _instance_data.m_Reward[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARD2]);
        _instance_data.m_Reward[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARD3]);

        _instance_data.m_RewardLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDLEVEL]);
        
        _instance_data.m_RewardNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDNUM1]);
        _instance_data.m_RewardNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDNUM2]);
        _instance_data.m_RewardNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDNUM3]);

        _instance_data.m_RewardOne = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDONE]);
        _instance_data.m_RewardOneNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDONENUM]);
        _instance_data.m_RewardTwo = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDTWO]);
        _instance_data.m_RewardTwoNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDTWONUM]);


        // The first row for a key creates its list. Later rows with the same key are appended, not
        // replaced, in the order the reader passes them.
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
