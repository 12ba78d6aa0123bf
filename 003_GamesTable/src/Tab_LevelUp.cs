/*
 * Holds one row of the level-up table from Table/LevelUp.txt, with nine integer values per row.
 * LoadTable passes SerializableTable to TableManager.ReaderPList, which calls it once per row.
 * Each call checks the cell count, converts every read cell with TableManager.ConvertToInt32 and
 * adds the object to the key's list in the shared dictionary. The fields are written only there,
 * so loaded rows are read-only to the rest of the program.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
[Serializable]
public class Tab_LevelUp
{
	private const string TAB_FILE_DATA = "Table/LevelUp.txt";

	private int m_Id = 0;
	private int m_ExpNeed = 0;
	private int m_FellowExpNeed = 0;
	private int m_AddSkillPoint = 0;
	private int m_Stamina = 0;
	private int m_TalismanEnergy = 0;
	private int m_AddTalentPoint = 0;
	private int m_SkillWashTimes = 0;
	private int m_TalentWashTimes = 0;

	
	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
	
	public int AddSkillPoint
	{
		get
		{
			return m_AddSkillPoint;
		}
	}
	
	public int AddTalentPoint
	{
		get
		{
			return m_AddTalentPoint;
		}
	}
	
	public int ExpNeed
	{
		get
		{
			return m_ExpNeed;
		}
	}
	
	public int FellowExpNeed
	{
		get
		{
			return m_FellowExpNeed;
		}
	}
	
	public int Id
	{
		get
		{
			return m_Id;
		}
	}
	
	public int SkillWashTimes
	{
		get
		{
			return m_SkillWashTimes;
		}
	}
	
	public int Stamina
	{
		get
		{
			return m_Stamina;
		}
	}
	
	public int TalentWashTimes
	{
		get
		{
			return m_TalentWashTimes;
		}
	}
	
	public int TalismanEnergy
	{
		get
		{
			return m_TalismanEnergy;
		}
	}

    /// <summary>
    /// The method throws a TableException naming the file when the reader reports failure, so true
    /// is the only value a caller receives.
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
    /// ID_ID is 0 and ID_EXPNEED is set to 2, so column 1 is skipped. The remaining members count
    /// up to ID_TALENTWASHTIMES at 9, which makes MAX_RECORD 10 cells per row.
    /// </summary>
    private enum _ID
    {
    	INVLAID_INDEX = -1,
    	ID_ID,
    	ID_EXPNEED = 2,
    	ID_FELLOWEXPNEED,
    	ID_ADDSKILLPOINT,
    	ID_STAMINA,
    	ID_TALISMANENERGY,
    	ID_ADDTALENTPOINT,
    	ID_SKILLWASHTIMES,
    	ID_TALENTWASHTIMES,



        MAX_RECORD
    }

    /// <summary>
    /// A row of any length other than 10 throws before an instance is built, so no partly filled
    /// object reaches the dictionary.
    /// </summary>
    public static void SerializableTable(String[] valuesList, Int32 skey, Dictionary<Int32, List<System.Object>> _hash)
    {
        if (valuesList.Length != (int)_ID.MAX_RECORD)
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new System.Object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });

        Tab_LevelUp _instance_data = new Tab_LevelUp();
        // The order of these assignments does not matter, because each field reads its own column
        // by enum index, not by its place in this list.
        _instance_data.m_AddSkillPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDSKILLPOINT]);
        _instance_data.m_AddTalentPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDTALENTPOINT]);
        _instance_data.m_ExpNeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXPNEED]);
        _instance_data.m_FellowExpNeed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FELLOWEXPNEED]);
        _instance_data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        _instance_data.m_SkillWashTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLWASHTIMES]);
        _instance_data.m_Stamina = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAMINA]);
        _instance_data.m_TalentWashTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALENTWASHTIMES]);
        _instance_data.m_TalismanEnergy = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TALISMANENERGY]);


        // Rows that share skey are collected in one list. A duplicate key adds another entry
        // rather than overwriting the earlier one.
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
